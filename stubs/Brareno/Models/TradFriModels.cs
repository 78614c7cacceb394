// Stands in for the Brareno.CSharpTradFriLibrary models: the gateway's JSON objects, keyed by the
// gateway's numeric resource codes.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Brareno.CSharpTradFriLibrary.Models
{
    public class TradFriDevice
    {
        [JsonProperty("9003")] public long ID { get; set; }
        [JsonProperty("9001")] public string Name { get; set; }
        [JsonProperty("5750")] public DeviceType ApplicationType { get; set; }
        [JsonProperty("3")] public DeviceInfo Info { get; set; }
        [JsonProperty("3311")] public List<LightControl> LightControl { get; set; }
    }

    public class DeviceInfo
    {
        [JsonProperty("0")] public string Manufacturer { get; set; }
        [JsonProperty("1")] public string DeviceType { get; set; }
        [JsonProperty("3")] public string Firmware { get; set; }
    }

    public class LightControl
    {
        [JsonProperty("5850")] public Bool State { get; set; }
        [JsonProperty("5851")] public int Dimmer { get; set; }
        [JsonProperty("5706")] public string ColorHex { get; set; }

        public override string ToString() => "State: " + State + ", Dimmer: " + Dimmer + ", Color: " + ColorHex;
    }

    public class TradFriGroup
    {
        [JsonProperty("9003")] public long ID { get; set; }
        [JsonProperty("9001")] public string Name { get; set; }
        [JsonProperty("5850")] public Bool LightState { get; set; }
        [JsonProperty("5851")] public int LightDimmer { get; set; }
    }

    public class GatewayInfo
    {
        [JsonProperty("9029")] public string Firmware { get; set; }
        [JsonProperty("9059")] public long CurrentTimeUnix { get; set; }
    }

    public class TradFriAuth
    {
        [JsonProperty("9091")] public string PSK { get; set; }
        [JsonProperty("9029")] public string Firmware { get; set; }
    }

    public class TradFriSmartTask
    {
        [JsonProperty("9003")] public long ID { get; set; }
        /// <summary>Bit 0 = the first Days value, bit 1 the second, and so on.</summary>
        [JsonProperty("9041")] public int RepeatDays { get; set; }
    }

    public enum Days
    {
        Monday = 1,
        Tuesday = 2,
        Wednesday = 4,
        Thursday = 8,
        Friday = 16,
        Saturday = 32,
        Sunday = 64
    }
}
