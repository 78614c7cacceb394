/*
 * Static default latencies used by DelayModel for its initial fields, Load fallbacks and reset.
 */
namespace MelnoVex.LibPortable.DelayProvider.Models
{
    public class DefaultDelays
    {
        public DefaultDelays()
        {

        }
        public static int BlueToothDelayInMS = 100;
        public static int ChromeCastDelayInMS = 1000;
    }
}
