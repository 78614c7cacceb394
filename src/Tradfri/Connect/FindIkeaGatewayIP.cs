/*
 * Scans the local network with Zeroconf and returns the resolved hosts whose text contains
 * TRADFRI, printing every host it sees along the way.
 */
using Network;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zeroconf;

namespace Tradfri.Connect
{
    public class FindIkeaGatewayIP
    {




        public FindIkeaGatewayIP()
        {
        }


        public async Task<List<IZeroconfHost>> FindGateways(int secondsToScan = 15)
        {
            List<IZeroconfHost> hosts = new List<IZeroconfHost>();


            var zeroConfDomains = await ZeroconfResolver.BrowseDomainsAsync(
                TimeSpan.FromSeconds(secondsToScan));

            // Resolving uses the library's default scan time, so secondsToScan limits only the
            // browsing step.
            var results = await ZeroconfResolver.ResolveAsync(zeroConfDomains.Select(g => g.Key));

            foreach (var resp in results)
            {
                Console.WriteLine(resp);
                // The match ignores case because the text is uppercased, and only TRADFRI counts
                // here.
                if (resp.ToString().ToUpper().Contains("TRADFRI"))
                {
                    hosts.Add(resp);
                    Console.WriteLine(resp);

                }
            }


            return hosts;
        }
    }
}
