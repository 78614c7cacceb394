using MelnoVex.LibPortable.Debug;
using Q42.HueApi;
using Q42.HueApi.Interfaces;

namespace MelnoVex.LibPortable.Bridge.Models
{
    /// <summary>
    /// The connected bridge, shared by the whole process: its address, the key of this app and
    /// the REST urls built from them.
    /// </summary>
    public static class BridgeModel
    {
        private static string TAG = "BridgeModel";
        private static LocalHueClient localHueClient;

        public static string COMMANDBLINK = "{\"alert\":\"select\"}";
        /// <summary>
        /// bri 254 is the top of the bridge's 1-254 range, and transitiontime counts the bridge's
        /// 100 ms steps, so 4 fades over 0.4 s.
        /// </summary>
        public static string LIGHT_ON_NORMAL = "{\"on\":true, \"bri\":254, \"ct\":369, \"transitiontime\":4}";
        public static string LIGHT_OFF = "{\"on\":false, \"transitiontime\":4}";

        public static bool IsConnected { get; private set; }
        public static string ip { get; private set; } = "";
        public static string username { get; private set; } = "";

        /// <summary>
        /// Base of every call with the key, e.g. "http://192.168.1.2/api/abc".
        /// </summary>
        public static string userUrl
        {
            get { return "http://" + ip + "/api/" + username; }
        }

        public static void updateBridgeModel(string bridgeIp, string key)
        {
            ip = bridgeIp;
            username = key;
            // Nothing in this class resets IsConnected, so once set it stays true for the process;
            // neither the address nor the key is checked.
            IsConnected = true;
            Dlog.v(TAG, "Connected to " + bridgeIp);
        }

        public static void SetLocalHueClient(ILocalHueClient client)
        {
            // A null client is stored as null, and any ILocalHueClient that is not a
            // LocalHueClient makes the cast throw InvalidCastException.
            localHueClient = (LocalHueClient)client;
        }

        /// <summary>
        /// Null until a bridge is connected.
        /// </summary>
        public static LocalHueClient GetLocalHueClient()
        {
            return localHueClient;
        }

        public static string getLightStateUrl(string lightId)
        {
            // For example, light "3" gives userUrl + "/lights/3/state", and getGroupStateUrl("0")
            // ends in "/groups/0/action".
            return userUrl + "/lights/" + lightId + "/state";
        }

        public static string getGroupStateUrl(string groupId)
        {
            return userUrl + "/groups/" + groupId + "/action";
        }

        public static string getGroupsUrl()
        {
            return userUrl + "/groups";
        }

        public static string GetSensorsUrl()
        {
            return userUrl + "/sensors";
        }

        public static string GetSensorsConfigUrl(string sensorId)
        {
            return userUrl + "/sensors/" + sensorId + "/config";
        }
    }
}
