/*
 * Holds a shared static connection flag and internal helpers that supply state URLs for single
 * lights and for groups.
 */
using LibPortable_v2.LightCommands;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MelnoVex.LibPortable.LightCommands.SystemIkea
{
    public class BridgeModelIkea
    {
        public BridgeModelIkea()
        {
        }

        public static bool IsConnected { get; set; }

        /// <summary>
        /// Returns an empty string for any index, including null.
        /// </summary>
        internal static string getLightStateUrl(string currentLightIndex)
        {
            return "";
        }

        internal static string getGroupStateUrl(object groupID)
        {
            return "";
        }
    }
}
