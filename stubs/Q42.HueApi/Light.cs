// Stands in for the Q42.HueApi library: a light as the bridge's /lights call describes it, and
// the state command sent to lights.
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Q42.HueApi
{
    public class Light
    {
        [JsonIgnore]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("modelid")]
        public string ModelId { get; set; }

        [JsonProperty("state")]
        public LightState State { get; set; }

        [JsonProperty("config")]
        public LightConfig Config { get; set; }
    }

    public class LightState
    {
        [JsonProperty("on")]
        public bool On { get; set; }

        [JsonProperty("bri")]
        public byte Brightness { get; set; }

        [JsonProperty("hue")]
        public int? Hue { get; set; }

        [JsonProperty("sat")]
        public int? Saturation { get; set; }
    }

    public class LightConfig
    {
        [JsonProperty("archetype")]
        public string ArcheType { get; set; }
    }

    /// <summary>
    /// Only the values that are set are sent.
    /// </summary>
    public class LightCommand
    {
        public bool? On { get; set; }
        public byte? Brightness { get; set; }
        public int? Hue { get; set; }
        public int? Saturation { get; set; }
        public TimeSpan? TransitionTime { get; set; }

        internal JObject ToJson()
        {
            var body = new JObject();
            if (On.HasValue) body["on"] = On.Value;
            if (Brightness.HasValue) body["bri"] = Brightness.Value;
            if (Hue.HasValue) body["hue"] = Hue.Value;
            if (Saturation.HasValue) body["sat"] = Saturation.Value;
            // The bridge counts transitions in steps of 100 ms.
            if (TransitionTime.HasValue) body["transitiontime"] = (int)(TransitionTime.Value.TotalMilliseconds / 100);
            return body;
        }
    }
}
