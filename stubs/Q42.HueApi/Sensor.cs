// Stands in for the Q42.HueApi library: a sensor as the bridge's /sensors call describes it.
using Newtonsoft.Json;

namespace Q42.HueApi.Models
{
    public class Sensor
    {
        [JsonIgnore]
        public string Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
