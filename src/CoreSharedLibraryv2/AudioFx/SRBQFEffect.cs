using ManagedBass.Fx;

namespace CoreSharedLibraryv2.AudioFx
{
    /// <summary>
    /// Biquad filter (low/high/band pass, notch, peaking EQ, shelves).
    /// </summary>
    public class SRBQFEffect : SREffect<BQFParameters>
    {
    }
}
