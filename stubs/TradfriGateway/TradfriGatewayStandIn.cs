// Stands in for an IKEA TRÅDFRI gateway device: a CoAP endpoint on a loopback address (through the
// CoAP stand-in, no DTLS) that Zeroconf browses find, holding lights in one group. It pairs an app
// that presents its security code, answers devices, groups and gateway info from its own state,
// applies light-control payloads and prints each change as one line. It also accepts a TCP connect
// on port 80 of its address (nothing is served), the reachability probe that callers make first.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Com.AugustCellars.CoAP;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Zeroconf;

namespace TradfriGateway
{
    public class TradfriGatewayStandIn : IDisposable
    {
        public const string DefaultLights = "TRADFRI bulb 1;TRADFRI bulb 2;TRADFRI bulb 3";
        const string Firmware = "1.10.36";
        const long GroupId = 131073;

        readonly object sync = new object();
        readonly SortedDictionary<long, JObject> devices = new SortedDictionary<long, JObject>();
        readonly Dictionary<string, string> apps = new Dictionary<string, string>();
        readonly List<string> changes = new List<string>();
        readonly CoapServer server;
        readonly ZeroconfHost host;
        readonly TcpListener probe;

        /// <param name="lightsSetting">Light names separated by ';'.</param>
        public TradfriGatewayStandIn(string address = "127.0.0.1", string securityCode = null, string lightsSetting = DefaultLights)
        {
            Address = address;
            SecurityCode = securityCode ?? Guid.NewGuid().ToString("N").Substring(0, 16);
            var serial = "b8d7af2a00" + System.Net.IPAddress.Parse(address).GetAddressBytes()[3].ToString("x2");
            Name = "gw-" + serial;
            QrCode = string.Join("-", Enumerable.Range(0, 6).Select(i => serial.Substring(2 * i, 2))) + "," + SecurityCode;
            foreach (var name in (lightsSetting ?? DefaultLights).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long id = 65536 + devices.Count;
                devices[id] = new JObject
                {
                    ["9003"] = id, ["9001"] = name.Trim(), ["5750"] = 2, ["9019"] = 1,
                    ["3"] = new JObject { ["0"] = "IKEA of Sweden", ["1"] = "TRADFRI bulb E27 CWS opal 600lm", ["3"] = "1.3.009" },
                    ["3311"] = new JArray(new JObject { ["5850"] = 0, ["5851"] = 254, ["5706"] = "f1e0b5", ["5707"] = 0, ["5708"] = 0, ["5709"] = 30140, ["5710"] = 26909, ["9003"] = 0 })
                };
            }
            server = new CoapServer(address, Handle);
            probe = new TcpListener(System.Net.IPAddress.Parse(address), 80);
            host = new ZeroconfHost { Id = Name, DisplayName = Name, IPAddress = address, Services = new List<string> { "_coap._udp.local." } };
        }

        public string Address { get; }
        /// <summary>The gateway's name as its label and Zeroconf show it, e.g. gw-b8d7af2a0005.</summary>
        public string Name { get; }
        public string SecurityCode { get; }
        /// <summary>The text of the label's QR code: "serial,security code".</summary>
        public string QrCode { get; }
        /// <summary>Where change lines are printed; null prints nothing.</summary>
        public TextWriter Out { get; set; } = Console.Out;

        public void Start()
        {
            server.Start();
            probe.Start();
            AcceptProbes();
            ZeroconfResolver.Announce(host);
            Print("listening on coap://" + Address + ":5684 (and tcp " + Address + ":80 for reachability probes)");
        }

        async void AcceptProbes()
        {
            try
            {
                while (true)
                    (await probe.AcceptTcpClientAsync()).Dispose();
            }
            catch (Exception) { }
        }

        public void Stop()
        {
            ZeroconfResolver.Withdraw(host);
            server.Stop();
            probe.Stop();
            Print("stopped");
        }

        public void Dispose() => Stop();

        /// <summary>A copy of the light's control values ("5850" on, "5851" dimmer, "5706" colour, ...), or null.</summary>
        public JObject LightControl(long id)
        {
            lock (sync) return devices.TryGetValue(id, out var d) ? (JObject)d["3311"][0].DeepClone() : null;
        }

        public List<string> Changes
        {
            get { lock (sync) return new List<string>(changes); }
        }

        void Print(string line)
        {
            line = "tradfri gateway " + Address + ": " + line;
            lock (sync) changes.Add(line);
            Out?.WriteLine(line);
        }

        static Response Answer(int code, JToken payload = null) =>
            new Response { StatusCode = code, PayloadString = payload?.ToString(Formatting.None) ?? "" };

        /// <summary>Null when the identity and key would fail the DTLS handshake.</summary>
        Response Handle(Request r)
        {
            lock (sync)
            {
                var path = r.UriPath.Trim('/');
                if (r.Identity == "Client_identity")
                {
                    if (r.PreSharedKey != SecurityCode || r.Method != "POST" || path != "15011/9063") return null;
                    var app = (string)JObject.Parse(r.PayloadString)["9090"];
                    if (string.IsNullOrEmpty(app)) return Answer(128);
                    apps[app] = Guid.NewGuid().ToString("N").Substring(0, 16);
                    Print("paired app " + app);
                    return Answer(65, new JObject { ["9091"] = apps[app], ["9029"] = Firmware });
                }
                if (r.Identity == null || !apps.TryGetValue(r.Identity, out var psk) || psk != r.PreSharedKey) return null;
                var parts = path.Split('/');
                long id = parts.Length > 1 && long.TryParse(parts[1], out var n) ? n : -1;
                switch (r.Method + " " + parts[0] + (parts.Length > 1 ? "/id" : ""))
                {
                    case "GET 15011/id":
                        if (id == 15012) return Answer(69, new JObject { ["9029"] = Firmware, ["9059"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds() });
                        break;
                    case "GET 15001":
                        return Answer(69, new JArray(devices.Keys));
                    case "GET 15001/id":
                        if (devices.ContainsKey(id)) return Answer(69, devices[id]);
                        break;
                    case "PUT 15001/id":
                        if (devices.ContainsKey(id)) return SetLight(id, r.PayloadString);
                        break;
                    case "GET 15004":
                        // The group list is a single fixed group that holds every light, unlike a
                        // real gateway, which lists the groups set up on it.
                        return Answer(69, new JArray(GroupId));
                    case "GET 15004/id":
                        if (id != GroupId) break;
                        var controls = devices.Values.Select(d => d["3311"][0]).ToList();
                        return Answer(69, new JObject
                        {
                            ["9003"] = GroupId, ["9001"] = "Living room",
                            ["5850"] = controls.Any(c => (int)c["5850"] == 1) ? 1 : 0, ["5851"] = controls.Max(c => (int)c["5851"]),
                            ["9018"] = new JObject { ["15002"] = new JObject { ["9003"] = new JArray(devices.Keys) } }
                        });
                }
                return Answer(132);
            }
        }

        Response SetLight(long id, string payload)
        {
            JObject values;
            try { values = (JObject)JObject.Parse(payload)["3311"][0]; }
            catch (Exception) { return Answer(128); }
            var control = (JObject)devices[id]["3311"][0];
            foreach (var p in values.Properties())
                if (p.Name != "5712") control[p.Name] = p.Value;
            if (values["5851"] != null && (int)values["5851"] == 0) control["5850"] = 0;
            Print("light " + id + " \"" + devices[id]["9001"] + "\" " + values.ToString(Formatting.None) + " -> "
                + ((int)control["5850"] == 1 ? "on dimmer " + control["5851"] + " xy " + control["5709"] + "," + control["5710"] : "off"));
            return Answer(68);
        }
    }
}
