/*
 * Reports the device's Wi-Fi IPv4 address as dotted text. It reads the address from the Wi-Fi
 * manager's current connection info, converts it, and logs it before returning.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Network;

namespace MelnoVex.LibDroid.Network
{
	using Android.App;
	using Android.Content;
	using Android.Net.Wifi;
	using System.Net;
    public class LocalIpProvider : ILocalIpProvider
    {
        public string GetLocalIP()
        {
            Context context = Android.App.Application.Context;
            WifiManager wifiManager = (WifiManager)context.GetSystemService(Context.WifiService);
            int intaddress = wifiManager.ConnectionInfo.IpAddress;

            // Casting to uint before widening to long keeps a negative int from sign-extending.
            // IPAddress(long) takes the lowest byte as the first octet, which matches the packed
            // address Android returns.
            string ipAddressString = new IPAddress((long)(uint)intaddress).ToString();

            Dlog.v("WIFIIP ipAddressString", ipAddressString);

            
            return ipAddressString;

        }
    }
}
