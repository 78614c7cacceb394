// Replaces the Zeroconf (mDNS / DNS-SD) library: a browse or resolve sends nothing on any network;
// it finds the hosts that services on this machine (device stand-ins) have announced, and lasts
// the scan time like a real browse.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Zeroconf
{
    public interface IZeroconfHost
    {
        string Id { get; }
        string DisplayName { get; }
        string IPAddress { get; }
        IReadOnlyList<string> Services { get; }
    }

    public class ZeroconfHost : IZeroconfHost
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public string IPAddress { get; set; }
        public IReadOnlyList<string> Services { get; set; } = new List<string>();

        public override string ToString() =>
            "Id: " + Id + ", DisplayName: " + DisplayName + ", IP: " + IPAddress + ", Services: " + string.Join(", ", Services);
    }

    public static class ZeroconfResolver
    {
        static readonly List<IZeroconfHost> announced = new List<IZeroconfHost>();

        /// <summary>A host on this machine starts answering browses for its services.</summary>
        public static void Announce(IZeroconfHost host)
        {
            lock (announced) if (!announced.Contains(host)) announced.Add(host);
        }

        public static void Withdraw(IZeroconfHost host)
        {
            lock (announced) announced.Remove(host);
        }

        static List<IZeroconfHost> Hosts()
        {
            lock (announced) return new List<IZeroconfHost>(announced);
        }

        /// <summary>Service domains (keys) and the names of the hosts that offer them, after scanTime. Retries send nothing more here.</summary>
        public static async Task<ILookup<string, string>> BrowseDomainsAsync(TimeSpan scanTime = default, int retries = 2, int retryDelayMilliseconds = 2000, CancellationToken cancellationToken = default)
        {
            await Task.Delay(ScanTime(scanTime), cancellationToken);
            return Hosts().SelectMany(h => h.Services.Select(s => new { s, h.DisplayName })).ToLookup(x => x.s, x => x.DisplayName);
        }

        /// <summary>The hosts that offer any of the protocols; each is handed to the callback as it is found, the list comes after scanTime.</summary>
        public static async Task<IReadOnlyList<IZeroconfHost>> ResolveAsync(IEnumerable<string> protocols, TimeSpan scanTime = default, int retries = 2, int retryDelayMilliseconds = 2000, Action<IZeroconfHost> callback = null, CancellationToken cancellationToken = default)
        {
            var wanted = new HashSet<string>(protocols);
            var found = new List<IZeroconfHost>();
            foreach (var host in Hosts().Where(h => h.Services.Any(wanted.Contains)))
            {
                cancellationToken.ThrowIfCancellationRequested();
                found.Add(host);
                callback?.Invoke(host);
            }
            await Task.Delay(ScanTime(scanTime), cancellationToken);
            return found;
        }

        static TimeSpan ScanTime(TimeSpan scanTime) => scanTime > TimeSpan.Zero ? scanTime : TimeSpan.FromSeconds(2);
    }
}
