// Stands in for the Q42.HueApi library (LocalHueClient): the members the app calls, doing real
// HTTP and JSON against a Hue bridge's v1 REST API.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Q42.HueApi.Interfaces;
using Q42.HueApi.Models.Bridge;
using Q42.HueApi.Models.Groups;

namespace Q42.HueApi
{
    public class LocalHueClient : ILocalHueClient
    {
        private static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        private readonly string ip;
        private string appKey;

        public LocalHueClient(string ip)
        {
            this.ip = ip;
        }

        private string ApiUrl { get { return "http://" + ip + "/api"; } }

        private string UserUrl
        {
            get
            {
                if (appKey == null) throw new InvalidOperationException("LocalHueClient is not initialized with an app key");
                return ApiUrl + "/" + appKey;
            }
        }

        public void Initialize(string appKey)
        {
            this.appKey = appKey;
        }

        /// <summary>
        /// Registers a new user; throws "Link button not pressed" until the bridge's button is
        /// pressed.
        /// </summary>
        public async Task<string> RegisterAsync(string applicationName, string deviceName)
        {
            JObject success = await Register(ip, applicationName, deviceName, false);
            return (string)success["username"];
        }

        public static async Task<RegisterEntertainmentResult> RegisterAsync(string ip, string applicationName, string deviceName, bool generateClientKey)
        {
            JObject success = await Register(ip, applicationName, deviceName, generateClientKey);
            return new RegisterEntertainmentResult
            {
                Ip = ip,
                Username = (string)success["username"],
                StreamingClientKey = (string)success["clientkey"]
            };
        }

        private static async Task<JObject> Register(string ip, string applicationName, string deviceName, bool generateClientKey)
        {
            var body = new JObject { ["devicetype"] = applicationName + "#" + deviceName };
            if (generateClientKey) body["generateclientkey"] = true;
            JToken answer = await Send(HttpMethod.Post, "http://" + ip + "/api", body);
            return (JObject)FirstSuccess(answer);
        }

        /// <summary>
        /// True when the bridge answers the config with this app key; false on an unknown key or
        /// any network error.
        /// </summary>
        public async Task<bool> CheckConnection()
        {
            try
            {
                JToken config = await Send(HttpMethod.Get, UserUrl + "/config", null);
                return config is JObject && config["whitelist"] != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<IEnumerable<Light>> GetLightsAsync()
        {
            JObject lights = (JObject)ThrowOnError(await Send(HttpMethod.Get, UserUrl + "/lights", null));
            var result = new List<Light>();
            foreach (JProperty prop in lights.Properties())
            {
                Light light = prop.Value.ToObject<Light>();
                light.Id = prop.Name;
                result.Add(light);
            }
            return result;
        }

        public async Task SendCommandAsync(LightCommand command, IEnumerable<string> lightList)
        {
            foreach (string id in lightList)
            {
                // Each light gets its own request, one after another, and an error answer throws,
                // whereas Q42.HueApi returns the bridge's results instead of throwing.
                ThrowOnError(await Send(HttpMethod.Put, UserUrl + "/lights/" + id + "/state", command.ToJson()));
            }
        }

        public async Task<IReadOnlyCollection<Group>> GetGroupsAsync()
        {
            JObject groups = (JObject)ThrowOnError(await Send(HttpMethod.Get, UserUrl + "/groups", null));
            return groups.Properties().Select(p => Group.FromJson(p.Name, (JObject)p.Value)).ToList();
        }

        public async Task<IReadOnlyList<Group>> GetEntertainmentGroups()
        {
            IReadOnlyCollection<Group> groups = await GetGroupsAsync();
            return groups.Where(g => g.Type == GroupType.Entertainment).ToList();
        }

        /// <summary>
        /// Creates a LightGroup and returns its new id.
        /// </summary>
        public async Task<string> CreateGroupAsync(IEnumerable<string> lights, string name)
        {
            var body = new JObject { ["name"] = name, ["lights"] = new JArray(lights.ToArray()), ["type"] = "LightGroup" };
            JToken answer = await Send(HttpMethod.Post, UserUrl + "/groups", body);
            return (string)FirstSuccess(answer)["id"];
        }

        public async Task DeleteGroupAsync(string groupId)
        {
            ThrowOnError(await Send(HttpMethod.Delete, UserUrl + "/groups/" + groupId, null));
        }

        /// <summary>
        /// Streaming counts as active when any group of the bridge is streaming.
        /// </summary>
        public async Task<Bridge> GetBridgeAsync()
        {
            IReadOnlyCollection<Group> groups = await GetGroupsAsync();
            // Only IsStreamingActive is filled in, and it is worked out from the groups, unlike
            // Q42.HueApi, which builds the Bridge from the bridge's full state.
            return new Bridge { IsStreamingActive = groups.Any(g => g.Stream != null && g.Stream.Active) };
        }

        private static async Task<JToken> Send(HttpMethod method, string url, JObject body)
        {
            var request = new HttpRequestMessage(method, url);
            if (body != null)
            {
                request.Content = new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json");
            }
            using (HttpResponseMessage response = await http.SendAsync(request).ConfigureAwait(false))
            {
                response.EnsureSuccessStatusCode();
                return JToken.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }

        /// <summary>
        /// The bridge reports failures as [{"error":{"type","description"}}].
        /// </summary>
        private static JToken ThrowOnError(JToken answer)
        {
            JToken error = (answer as JArray)?.Select(item => item["error"]).FirstOrDefault(e => e != null);
            if (error != null)
            {
                // A link-button refusal is thrown as a plain Exception with this message, where
                // Q42.HueApi throws its own LinkButtonNotPressedException.
                if ((int)error["type"] == 101) throw new Exception("Link button not pressed");
                throw new Exception((string)error["description"]);
            }
            return answer;
        }

        private static JToken FirstSuccess(JToken answer)
        {
            ThrowOnError(answer);
            JToken success = (answer as JArray)?.Select(item => item["success"]).FirstOrDefault(s => s != null);
            if (success == null) throw new Exception("Unexpected bridge answer: " + answer.ToString(Formatting.None));
            return success;
        }
    }

    public class RegisterEntertainmentResult
    {
        public string Ip { get; set; }
        public string Username { get; set; }
        public string StreamingClientKey { get; set; }
    }
}
