// Stands in for a Philips Hue bridge device: an HTTP server on a loopback address that answers the
// bridge's REST API v1 (description.xml, pairing with the link button, config, lights, groups,
// sensors) from its own state, applies light and group commands, and prints each change as one line.
// Its paired apps (the whitelist) are kept in a file when one is named, as a bridge keeps them across restarts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HueBridge
{
    public class HueBridgeStandIn : IDisposable
    {
        /// <summary>Default lights setting: three colour lights in one room.</summary>
        public const string DefaultLights = "Hue color lamp 1,Living room;Hue color lamp 2,Living room;Hue color lamp 3,Living room";

        readonly object sync = new object();
        readonly Dictionary<string, JObject> lights = new Dictionary<string, JObject>();
        readonly Dictionary<string, JObject> groups = new Dictionary<string, JObject>();
        readonly Dictionary<string, JObject> sensors = new Dictionary<string, JObject>();
        readonly JObject whitelist = new JObject();
        readonly List<string> changes = new List<string>();
        HttpListener listener;

        /// <summary>Loopback address the bridge listens on, e.g. 127.0.0.2.</summary>
        public string Address { get; }
        public int Port { get; }
        /// <summary>What the program takes as the bridge's ip: the address, with ":port" unless the port is 80.</summary>
        public string Host => Port == 80 ? Address : Address + ":" + Port;
        public bool LinkButtonPressed { get; private set; }
        public int StateCommandCount { get; private set; }
        /// <summary>Where change lines are printed; null prints nothing.</summary>
        public TextWriter Out { get; set; } = Console.Out;
        /// <summary>File that keeps the paired apps (the whitelist) across starts; null keeps them in memory only.</summary>
        public string WhitelistFile { get; set; }

        /// <param name="lightsSetting">"name[,room[,modelid]]" entries separated by ';' (modelid LCT015 when left out).</param>
        public HueBridgeStandIn(string address = "127.0.0.1", int port = 80, string lightsSetting = DefaultLights, bool linkButtonPressed = false)
        {
            if (!IPAddress.TryParse(address, out var ip) || !IPAddress.IsLoopback(ip))
                throw new ArgumentException("The bridge stand-in listens on loopback addresses only: " + address);
            Address = address;
            Port = port;
            LinkButtonPressed = linkButtonPressed;
            var rooms = new Dictionary<string, JArray>();
            foreach (var entry in (lightsSetting ?? DefaultLights).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var f = entry.Split(',').Select(s => s.Trim()).ToArray();
                var id = (lights.Count + 1).ToString();
                lights[id] = NewLight(id, f[0], f.Length > 2 && f[2] != "" ? f[2] : "LCT015");
                if (f.Length > 1 && f[1] != "")
                {
                    if (!rooms.ContainsKey(f[1])) rooms[f[1]] = new JArray();
                    rooms[f[1]].Add(id);
                }
            }
            foreach (var room in rooms)
                groups[(groups.Count + 1).ToString()] = new JObject { ["name"] = room.Key, ["lights"] = room.Value, ["type"] = "Room", ["class"] = "Other", ["action"] = new JObject() };
            sensors["1"] = new JObject
            {
                ["name"] = "Hue motion sensor 1", ["type"] = "ZLLPresence", ["modelid"] = "SML001", ["manufacturername"] = "Philips",
                ["uniqueid"] = Mac + ":00:00:01-02-0406",
                ["state"] = new JObject { ["presence"] = false, ["lastupdated"] = "none" },
                ["config"] = new JObject { ["on"] = true, ["reachable"] = true }
            };
        }

        /// <summary>Settings from the environment: HUE_BRIDGE_ADDRESS, HUE_BRIDGE_PORT, HUE_BRIDGE_LIGHTS, HUE_BRIDGE_LINKBUTTON (true = pressed), HUE_BRIDGE_WHITELIST (the whitelist file).</summary>
        public static HueBridgeStandIn FromEnvironment()
        {
            string Env(string name, string def) => Environment.GetEnvironmentVariable(name) is string v && v != "" ? v : def;
            return new HueBridgeStandIn(Env("HUE_BRIDGE_ADDRESS", "127.0.0.1"), int.Parse(Env("HUE_BRIDGE_PORT", "80")),
                Env("HUE_BRIDGE_LIGHTS", DefaultLights), Env("HUE_BRIDGE_LINKBUTTON", "false").Equals("true", StringComparison.OrdinalIgnoreCase))
            { WhitelistFile = Env("HUE_BRIDGE_WHITELIST", null) };
        }

        string Mac => "00:17:88:01:00:" + IPAddress.Parse(Address).GetAddressBytes()[3].ToString("x2");

        JObject NewLight(string id, string name, string modelId)
        {
            var state = new JObject { ["on"] = false, ["bri"] = 254 };
            string type = "Dimmable light";
            if (!modelId.StartsWith("LWB"))
            {
                type = "Color temperature light";
                if (!modelId.StartsWith("LTW"))
                {
                    type = "Extended color light";
                    state["hue"] = 8418; state["sat"] = 140; state["xy"] = new JArray(0.4573, 0.41);
                }
                state["ct"] = 366;
                state["colormode"] = "ct";
            }
            state["alert"] = "none";
            if (state["hue"] != null) state["effect"] = "none";
            state["reachable"] = true;
            return new JObject
            {
                ["state"] = state, ["type"] = type, ["name"] = name, ["modelid"] = modelId, ["manufacturername"] = "Philips",
                ["uniqueid"] = Mac + ":00:00:" + int.Parse(id).ToString("x2") + "-0b", ["swversion"] = "1.46.13",
                ["config"] = new JObject { ["archetype"] = type == "Extended color light" ? "sultanbulb" : "classicbulb", ["function"] = "mixed", ["direction"] = "omnidirectional" }
            };
        }

        public void Start()
        {
            lock (sync)
            {
                if (listener != null) return;
                if (WhitelistFile != null && File.Exists(WhitelistFile))
                    whitelist.Merge(JObject.Parse(File.ReadAllText(WhitelistFile)));
                listener = new HttpListener();
                listener.Prefixes.Add("http://" + Address + ":" + Port + "/");
                listener.Start();
            }
            Print("listening on http://" + Host + "/");
            var l = listener;
            Task.Run(async () =>
            {
                while (l.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = await l.GetContextAsync(); }
                    catch (Exception) { return; }
                    _ = Task.Run(() => Serve(ctx));
                }
            });
        }

        public void Stop()
        {
            HttpListener l;
            lock (sync) { l = listener; listener = null; }
            if (l == null) return;
            l.Close();
            Print("stopped");
        }

        public void Dispose() => Stop();

        public void PressLinkButton()
        {
            // Once pressed, the button stays pressed for the life of this object, so every later
            // registration succeeds. A real bridge accepts new users for only about 30 seconds
            // after a press.
            LinkButtonPressed = true;
            Print("link button pressed");
        }

        /// <summary>Reads lines from standard input (or the given reader) on a background thread; a line "link" presses the link button.</summary>
        public void StartStdinReader(TextReader input = null)
        {
            input = input ?? Console.In;
            new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null)
                    if (line.Trim().Equals("link", StringComparison.OrdinalIgnoreCase)) PressLinkButton();
            }) { IsBackground = true, Name = "HueBridgeStdin" }.Start();
        }

        /// <summary>A copy of the light's current state object ("on", "bri", "hue", "sat", "xy", "ct", ...), or null.</summary>
        public JObject LightState(string id)
        {
            lock (sync) return lights.TryGetValue(id, out var l) ? (JObject)l["state"].DeepClone() : null;
        }

        public bool IsOn(string id) => LightState(id)?.Value<bool>("on") == true;

        /// <summary>Ids of the groups whose name is the given one.</summary>
        public List<string> GroupIds(string name)
        {
            lock (sync) return groups.Where(g => (string)g.Value["name"] == name).Select(g => g.Key).ToList();
        }

        /// <summary>A copy of the group object ("name", "lights", "type", ...), or null.</summary>
        public JObject Group(string id)
        {
            lock (sync) return groups.TryGetValue(id, out var g) ? (JObject)g.DeepClone() : null;
        }

        /// <summary>The change lines printed so far.</summary>
        public List<string> Changes
        {
            get { lock (sync) return new List<string>(changes); }
        }

        public void SetPresence(string sensorId, bool presence)
        {
            lock (sync)
            {
                var state = (JObject)sensors[sensorId]["state"];
                state["presence"] = presence;
                state["lastupdated"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss");
            }
            Print("sensor " + sensorId + " presence=" + presence.ToString().ToLower());
        }

        void Print(string line)
        {
            line = "hue bridge " + Host + ": " + line;
            lock (sync) changes.Add(line);
            Out?.WriteLine(line);
        }

        async Task Serve(HttpListenerContext ctx)
        {
            try
            {
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = await reader.ReadToEndAsync();
                string path = ctx.Request.Url.AbsolutePath, contentType = "application/json";
                string text;
                if (ctx.Request.HttpMethod == "GET" && path == "/description.xml")
                {
                    text = Description();
                    contentType = "text/xml";
                }
                else
                {
                    lock (sync) text = Handle(ctx.Request.HttpMethod, path, body)?.ToString(Formatting.None);
                    if (text == null) ctx.Response.StatusCode = 404;
                    text = text ?? "";
                }
                var bytes = Encoding.UTF8.GetBytes(text);
                ctx.Response.ContentType = contentType + "; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                await ctx.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
                try { ctx.Response.Abort(); } catch (Exception) { }
            }
        }

        string Description()
        {
            var serial = Mac.Replace(":", "");
            return "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\n<root xmlns=\"urn:schemas-upnp-org:device-1-0\">\n"
                + "<specVersion><major>1</major><minor>0</minor></specVersion>\n<URLBase>http://" + Host + "/</URLBase>\n<device>\n"
                + "<deviceType>urn:schemas-upnp-org:device:Basic:1</deviceType>\n<friendlyName>Philips hue (" + Address + ")</friendlyName>\n"
                + "<manufacturer>Royal Philips Electronics</manufacturer>\n<modelDescription>Philips hue Personal Wireless Lighting</modelDescription>\n"
                + "<modelName>Philips hue bridge 2015</modelName>\n<modelNumber>BSB002</modelNumber>\n<serialNumber>" + serial + "</serialNumber>\n"
                + "<UDN>uuid:2f402f80-da50-11e1-9b23-" + serial + "</UDN>\n<presentationURL>index.html</presentationURL>\n</device>\n</root>\n";
        }

        static JArray Error(int type, string address, string description) =>
            new JArray(new JObject { ["error"] = new JObject { ["type"] = type, ["address"] = address, ["description"] = description } });

        /// <summary>Answers one REST call (under the lock); null means no such page (404).</summary>
        JToken Handle(string method, string path, string body)
        {
            var parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts[0] != "api") return null;
            JObject json = null;
            if (method == "PUT" || method == "POST")
            {
                try { json = JObject.Parse(body); }
                catch (JsonException) { return Error(2, "/" + string.Join("/", parts.Skip(2)), "body contains invalid json"); }
            }
            if (parts.Length == 1)
                return method == "POST" ? Register(json) : Error(4, "/", "method, " + method + ", not available for resource, /");
            var rest = parts.Skip(2).ToArray();
            var address = "/" + string.Join("/", rest);
            if (whitelist[parts[1]] == null) return Error(1, address, "unauthorized user");
            string res = rest.Length > 0 ? rest[0] : "", id = rest.Length > 1 ? rest[1] : null, sub = rest.Length > 2 ? rest[2] : null;
            var table = res == "lights" ? lights : res == "groups" ? groups : res == "sensors" ? sensors : null;
            if (id != null && table != null && !table.ContainsKey(id) && !(res == "groups" && id == "0"))
                return Error(3, address, "resource, " + address + ", not available");
            switch (method + " " + res + "/" + (id == null ? "" : "id") + (sub == null ? "" : "/" + sub))
            {
                case "GET /":
                    // The full state holds only lights, groups, config and sensors. A real bridge
                    // also lists scenes, schedules, rules and resourcelinks. None of those has a
                    // case in this switch, so a GET of scenes/ or schedules/ here ends in error 4.
                    return new JObject { ["lights"] = All(lights), ["groups"] = Groups(), ["config"] = Config(), ["sensors"] = All(sensors) };
                case "GET config/":
                    return Config();
                case "GET lights/":
                case "GET sensors/":
                    return All(table);
                case "GET groups/":
                    return Groups();
                case "GET lights/id":
                case "GET sensors/id":
                    return table[id];
                case "GET groups/id":
                    return GroupOut(id);
                case "PUT lights/id/state":
                    return SetLightState(id, json);
                case "PUT groups/id/action":
                    return SetGroupAction(id, json);
                case "POST groups/":
                    return CreateGroup(json);
                case "DELETE groups/id":
                    if (id == "0") break;
                    Print("group " + id + " \"" + groups[id]["name"] + "\" deleted");
                    groups.Remove(id);
                    return new JArray(new JObject { ["success"] = "/groups/" + id + " deleted" });
                case "PUT sensors/id/config":
                    var result = new JArray();
                    foreach (var p in json.Properties())
                    {
                        sensors[id]["config"][p.Name] = p.Value;
                        result.Add(new JObject { ["success"] = new JObject { ["/sensors/" + id + "/config/" + p.Name] = p.Value } });
                    }
                    Print("sensor " + id + " config " + json.ToString(Formatting.None));
                    return result;
            }
            return Error(4, address, "method, " + method + ", not available for resource, " + address);
        }

        JToken Register(JObject json)
        {
            var deviceType = json?["devicetype"]?.ToString();
            if (string.IsNullOrEmpty(deviceType)) return Error(5, "/", "invalid/missing parameters in body");
            if (!LinkButtonPressed) return Error(101, "", "link button not pressed");
            var username = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N").Substring(0, 8);
            whitelist[username] = new JObject { ["name"] = deviceType, ["create date"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss") };
            if (WhitelistFile != null)
                File.WriteAllText(WhitelistFile, whitelist.ToString());
            var success = new JObject { ["username"] = username };
            if (json["generateclientkey"]?.Type == JTokenType.Boolean && (bool)json["generateclientkey"])
                success["clientkey"] = Guid.NewGuid().ToString("N").ToUpperInvariant();
            Print("new user for \"" + deviceType + "\"");
            return new JArray(new JObject { ["success"] = success });
        }

        /// <summary>
        /// The config carries only a few of a real bridge's fields. There are no network, time
        /// zone, software update or portal settings, so a client that reads any other key gets
        /// null.
        /// </summary>
        JObject Config() => new JObject
        {
            ["name"] = "Philips hue", ["bridgeid"] = Mac.Replace(":", "").Substring(0, 6).ToUpper() + "FFFE" + Mac.Replace(":", "").Substring(6).ToUpper(),
            ["modelid"] = "BSB002", ["apiversion"] = "1.24.0", ["swversion"] = "1924020000", ["ipaddress"] = Address,
            ["mac"] = Mac, ["linkbutton"] = LinkButtonPressed, ["whitelist"] = whitelist.DeepClone()
        };

        static JObject All(Dictionary<string, JObject> table)
        {
            var all = new JObject();
            foreach (var id in table.Keys.OrderBy(k => int.Parse(k))) all[id] = table[id];
            return all;
        }

        JObject Groups()
        {
            var all = new JObject();
            foreach (var id in groups.Keys.OrderBy(k => int.Parse(k))) all[id] = GroupOut(id);
            return all;
        }

        List<string> MembersOf(string groupId) =>
            groupId == "0" ? lights.Keys.ToList() : groups[groupId]["lights"].Select(t => (string)t).Where(lights.ContainsKey).ToList();

        JObject GroupOut(string id)
        {
            var g = id == "0" ? new JObject { ["name"] = "Group 0", ["lights"] = new JArray(lights.Keys), ["type"] = "LightGroup", ["action"] = new JObject() } : groups[id];
            var on = MembersOf(id).Select(l => (bool)lights[l]["state"]["on"]).ToList();
            g["state"] = new JObject { ["all_on"] = on.Count > 0 && on.All(b => b), ["any_on"] = on.Any(b => b) };
            return g;
        }

        /// <summary>Applies a state body to one light; keys the light has no value for give error 6.</summary>
        JArray Apply(string lightId, JObject body, string prefix, bool skipUnknown)
        {
            var state = (JObject)lights[lightId]["state"];
            var result = new JArray();
            foreach (var p in body.Properties())
            {
                var key = p.Name.EndsWith("_inc") ? p.Name.Substring(0, p.Name.Length - 4) : p.Name;
                JToken value = p.Value;
                if (key != "transitiontime" && (state[key] == null || key == "colormode" || key == "reachable"))
                {
                    if (!skipUnknown) result.Add(Error(6, prefix + p.Name, "parameter, " + p.Name + ", not available")[0]);
                    continue;
                }
                try
                {
                    switch (key)
                    {
                        case "on": state["on"] = (bool)value; break;
                        case "bri": state["bri"] = Clamp((int)state["bri"], value, p.Name != key, 1, 254); break;
                        case "sat": state["sat"] = Clamp((int)state["sat"], value, p.Name != key, 0, 254); state["colormode"] = "hs"; break;
                        case "ct": state["ct"] = Clamp((int)state["ct"], value, p.Name != key, 153, 500); state["colormode"] = "ct"; break;
                        case "hue":
                            state["hue"] = p.Name != key ? (((int)state["hue"] + (int)value) % 65536 + 65536) % 65536 : Math.Max(0, Math.Min(65535, (int)value));
                            state["colormode"] = "hs"; break;
                        case "xy":
                            // An "xy_inc" key reaches this case with key "xy", so its value is
                            // stored as an absolute colour instead of being added to the current
                            // one as the bridge API does. The values are only clamped to 0..1, not
                            // moved into the lamp's colour gamut.
                            state["xy"] = new JArray(value.Select(v => Math.Max(0.0, Math.Min(1.0, (double)v))).Take(2));
                            state["colormode"] = "xy"; break;
                        // A transitiontime is only checked to be an integer and echoed back. Every
                        // change in the body takes effect at once, while a real bridge fades to it
                        // over that many tenths of a second.
                        case "transitiontime": value = (int)value; break;
                        default: state[key] = (string)value; break;
                    }
                }
                catch (Exception)
                {
                    if (!skipUnknown) result.Add(Error(7, prefix + p.Name, "invalid value, " + value.ToString(Formatting.None) + ", for parameter, " + p.Name)[0]);
                    continue;
                }
                result.Add(new JObject { ["success"] = new JObject { [prefix + p.Name] = key == "transitiontime" ? value : state[key] } });
            }
            return result;
        }

        static int Clamp(int current, JToken value, bool increment, int min, int max) =>
            Math.Max(min, Math.Min(max, increment ? current + (int)value : (int)value));

        JToken SetLightState(string id, JObject body)
        {
            StateCommandCount++;
            var result = Apply(id, body, "/lights/" + id + "/state/", false);
            Print("light " + id + " \"" + lights[id]["name"] + "\" " + body.ToString(Formatting.None) + " -> " + StateText(id));
            return result;
        }

        JToken SetGroupAction(string id, JObject body)
        {
            StateCommandCount++;
            var members = MembersOf(id);
            foreach (var l in members) Apply(l, body, "", true);
            if (id != "0")
                foreach (var p in body.Properties()) groups[id]["action"][p.Name] = p.Value;
            Print("group " + id + " " + body.ToString(Formatting.None) + " -> lights " + string.Join(",", members.Select(l => l + " " + StateText(l))));
            return new JArray(body.Properties().Select(p => new JObject { ["success"] = new JObject { ["/groups/" + id + "/action/" + p.Name] = p.Value } }));
        }

        string StateText(string id)
        {
            var s = lights[id]["state"];
            return (bool)s["on"] ? "on bri " + s["bri"] + (s["colormode"] == null ? "" : " " + s["colormode"] + " " + (s["colormode"].ToString() == "hs" ? s["hue"] + "/" + s["sat"] : s[s["colormode"].ToString()].ToString(Formatting.None))) : "off";
        }

        JToken CreateGroup(JObject body)
        {
            var memberTokens = body["lights"] as JArray;
            if (memberTokens == null || body["name"] == null) return Error(5, "/groups", "invalid/missing parameters in body");
            foreach (var l in memberTokens)
                if (!lights.ContainsKey((string)l)) return Error(7, "/groups/lights", "invalid value, " + l + ", for parameter, lights");
            var type = (string)body["type"] ?? "LightGroup";
            var group = new JObject { ["name"] = (string)body["name"], ["lights"] = memberTokens, ["type"] = type, ["action"] = new JObject() };
            if (type == "Room") group["class"] = (string)body["class"] ?? "Other";
            if (type == "Entertainment")
            {
                group["class"] = (string)body["class"] ?? "TV";
                group["locations"] = body["locations"] ?? new JObject(memberTokens.Select(l => new JProperty((string)l, new JArray(0.0, 0.0, 0.0))));
                group["stream"] = new JObject { ["active"] = false };
            }
            int n = 1;
            while (groups.ContainsKey(n.ToString())) n++;
            groups[n.ToString()] = group;
            Print("group " + n + " \"" + group["name"] + "\" created with lights " + string.Join(",", memberTokens));
            return new JArray(new JObject { ["success"] = new JObject { ["id"] = n.ToString() } });
        }
    }
}
