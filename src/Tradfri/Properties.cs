/*
 * Gateway connection settings held as mutable static members, shared process-wide and read without
 * any instance; the constructor does nothing.
 */
namespace Tradfri
{
    public class Properties
    {
        public static string PSK { get; set; }
        public Properties()
        {
        }
        public static string GatewayName = "MyGateway";
        public static string GatewayIP = "192.168.86.30";
        public static string GatewaySecret = "YOUR_GATEWAY_SECRET";
        public static string AppName { get; set; } = "MyGateway";
    }
}
