// Stands in for the Q42.HueApi library: the bridge summary that GetBridgeAsync returns.
namespace Q42.HueApi.Models.Bridge
{
    public class Bridge
    {
        public bool IsStreamingActive { get; set; }
    }
}
