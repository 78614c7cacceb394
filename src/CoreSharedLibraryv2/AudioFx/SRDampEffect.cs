using ManagedBass.Fx;

namespace CoreSharedLibraryv2.AudioFx
{
    /// <summary>
    /// Dynamic amplification: pulls the level towards a target.
    /// </summary>
    public class SRDampEffect : SREffect<DampParameters>
    {
    }
}
