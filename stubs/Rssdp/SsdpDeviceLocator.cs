// Stands in for the Rssdp library: an SSDP search for devices and the reading of their UPnP
// description. The M-SEARCH goes to the SSDP port of this machine (127.0.0.1:1900) instead of the
// multicast group, and only descriptions on the loopback are fetched, so nothing leaves it.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Rssdp
{
    public class SsdpDeviceLocator
    {
        /// <summary>
        /// Collects the answers that arrive within searchWaitTime, one per description location.
        /// </summary>
        public async Task<IEnumerable<DiscoveredSsdpDevice>> SearchAsync(TimeSpan searchWaitTime)
        {
            var found = new Dictionary<string, DiscoveredSsdpDevice>();
            using (var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                byte[] search = Encoding.ASCII.GetBytes("M-SEARCH * HTTP/1.1\r\nHOST: 239.255.255.250:1900\r\nMAN: \"ssdp:discover\"\r\nMX: "
                    + Math.Max(1, (int)searchWaitTime.TotalSeconds) + "\r\nST: ssdp:all\r\n\r\n");
                await udp.SendAsync(search, search.Length, new IPEndPoint(IPAddress.Loopback, 1900));
                DateTime end = DateTime.Now + searchWaitTime;
                while (DateTime.Now < end)
                {
                    Task<UdpReceiveResult> receive = udp.ReceiveAsync();
                    if (await Task.WhenAny(receive, Task.Delay(end - DateTime.Now)) != receive)
                    {
                        break;
                    }
                    UdpReceiveResult answer;
                    try
                    {
                        answer = receive.Result;
                    }
                    catch (AggregateException)
                    {
                        // No SSDP listener here: the port answers with an ICMP refusal.
                        continue;
                    }
                    Match location = Regex.Match(Encoding.ASCII.GetString(answer.Buffer), @"^LOCATION:\s*(\S+)", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    Uri uri;
                    if (location.Success && Uri.TryCreate(location.Groups[1].Value, UriKind.Absolute, out uri) && !found.ContainsKey(uri.ToString()))
                    {
                        found.Add(uri.ToString(), new DiscoveredSsdpDevice { DescriptionLocation = uri });
                    }
                }
            }
            return found.Values;
        }
    }

    public class DiscoveredSsdpDevice
    {
        public Uri DescriptionLocation { get; set; }

        public async Task<SsdpDevice> GetDeviceInfo()
        {
            if (!DescriptionLocation.IsLoopback)
            {
                throw new InvalidOperationException("Description off the loopback not fetched: " + DescriptionLocation);
            }
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
            {
                string xml = await client.GetStringAsync(DescriptionLocation);
                return new SsdpDevice
                {
                    ModelName = Element(xml, "modelName"),
                    FriendlyName = Element(xml, "friendlyName")
                };
            }
        }

        private static string Element(string xml, string name)
        {
            Match match = Regex.Match(xml, "<" + name + ">(.*?)</" + name + ">", RegexOptions.Singleline);
            return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
        }
    }

    public class SsdpDevice
    {
        public string ModelName { get; set; }
        public string FriendlyName { get; set; }
    }
}
