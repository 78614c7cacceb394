/*
 * Compressor effect whose values are set directly through Parameters.
 */
using ManagedBass.Fx;

namespace CoreSharedLibraryv2.AudioFx
{
    public class SRCompressorEffect : SREffect<CompressorParameters>
    {
    }
}
