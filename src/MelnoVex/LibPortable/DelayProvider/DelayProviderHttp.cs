/*
 * Shared static latency in milliseconds, recomputed by DelayModel on every change.
 */
namespace MelnoVex.LibPortable.DelayProvider
{
    public class DelayProviderHttp
    {
        public static int HttpLatencyInMS = 0;
    }
}
