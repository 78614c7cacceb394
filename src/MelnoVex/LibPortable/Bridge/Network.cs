/*
 * Reports whether any network connection is available, using the platform's NetworkInformation
 * check through a static call.
 */
using System.Net.NetworkInformation;

namespace MelnoVex.LibPortable.Bridge
{
	public class Network
	{
		public static bool IsNetWorkAvailable()
		{
			 return  NetworkInterface.GetIsNetworkAvailable();
		}
	}

	public class Ping
	{
		public Ping ()
		{
			var isNetWorkAvailable = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
			
		}
	}
}
