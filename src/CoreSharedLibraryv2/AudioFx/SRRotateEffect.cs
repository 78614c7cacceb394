using ManagedBass.Fx;

namespace CoreSharedLibraryv2.AudioFx
{
    /// <summary>
    /// Moves the sound around between left and right at fRate.
    /// </summary>
    public class SRRotateEffect : SREffect<RotateParameters>
    {
    }
}
