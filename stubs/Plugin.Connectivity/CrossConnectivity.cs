// Stands in for the Xam.Plugin.Connectivity library: the connection types of this device and
// reachability checks by a TCP connect. The device's local network is this machine's loopback,
// which it reports as its Wi-Fi; any host off the loopback counts as unreachable and is sent
// nothing (not even a name lookup).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static Connectivity Current { get; } = new Connectivity();
    }

    public class Connectivity
    {
        public IEnumerable<ConnectionType> ConnectionTypes
        {
            get
            {
                return NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up || n.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    .Select(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback || n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211
                        ? ConnectionType.WiFi : ConnectionType.Desktop)
                    .Distinct()
                    .ToList();
            }
        }

        /// <summary>
        /// host is an address, optionally with ":port" (80 by default).
        /// </summary>
        public Task<bool> IsReachable(string host, int msTimeout)
        {
            string[] parts = host.Split(':');
            return CanConnect(parts[0], parts.Length > 1 ? int.Parse(parts[1]) : 80, msTimeout);
        }

        public Task<bool> IsRemoteReachable(string host, int port, int msTimeout)
        {
            Uri uri;
            if (Uri.TryCreate(host, UriKind.Absolute, out uri))
            {
                host = uri.Host;
            }
            return CanConnect(host, port, msTimeout);
        }

        private static async Task<bool> CanConnect(string host, int port, int msTimeout)
        {
            IPAddress address;
            if (host == "localhost")
            {
                address = IPAddress.Loopback;
            }
            else if (!IPAddress.TryParse(host, out address) || !IPAddress.IsLoopback(address))
            {
                return false;
            }
            using (var client = new TcpClient())
            {
                try
                {
                    Task connect = client.ConnectAsync(address, port);
                    return await Task.WhenAny(connect, Task.Delay(msTimeout)) == connect && client.Connected;
                }
                catch (SocketException)
                {
                    return false;
                }
            }
        }
    }
}

namespace Plugin.Connectivity.Abstractions
{
    public enum ConnectionType
    {
        WiFi,
        Desktop
    }
}
