/*
 * Asks the connectivity plugin whether a host answers on a port within a timeout, defaulting to
 * port 80 and 5000 ms, and logs the result.
 */
using Plugin.Connectivity;
using System;
using System.Threading.Tasks;

namespace Network
{
	public class CheckIPExists : IReachableIP
	{

		public async Task<bool> IsIpReachable(string ip, int port = 80, int timeout = 5000)
		{
			bool isReachable = await CrossConnectivity.Current.IsRemoteReachable(ip, port, timeout);

			System.Console.WriteLine("IsIpReachable:" + isReachable);

			return isReachable;
		}

	}
}
