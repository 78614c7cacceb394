/*
 * Holds process-wide gateway settings as public static fields, which any caller can read or
 * reassign at runtime.
 */
namespace LibPortable_v2.LightCommands.SystemIkea
{
    public class Properties
    {
        public Properties()
        {
        }

        public static string GatewayName = "GW-Carbon";
        public static string GatewayIP = "192.168.86.241";
        public static string GatewaySecret = "YOUR_GATEWAY_SECRET";
    }
}
