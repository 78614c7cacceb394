/*
 * Stores the bridge settings in the "BridgePrefs" store through one instance that is made on first
 * use. Each setter writes one key and commits at once, and each getter reads that key back with ""
 * as the default. ApiKey has a property setter, while the address, username and entertainment key
 * are written through set methods.
 */
using MelnoVex.LibPortable.SharedPreferences;

namespace MelnoVex.LibPortable.Bridge.Preferences
{
    /// <summary>
    /// The stored bridge: the last connected address, the app key for REST calls and the
    /// entertainment username and client key for streaming. Every value is "" until it is set.
    /// </summary>
    public class BrigeSharedPreferences : BaseSharedPrefs
    {
        private static BrigeSharedPreferences instance;

        public static BrigeSharedPreferences Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new BrigeSharedPreferences();
                }
                return instance;
            }
        }

        private BrigeSharedPreferences() : base("BridgePrefs", false)
        {
        }

        /// <summary>
        /// This is read from the store on each access, not cached in this class, so it shows the
        /// last value committed through Editor.
        /// </summary>
        public string LastConnectedIPAddress
        {
            get { return Prefs.getString("lastConnectedIPAddress", ""); }
        }

        public void setLastConnectedIPAddress(string ip)
        {
            Editor.putString("lastConnectedIPAddress", ip).commit();
        }

        /// <summary>
        /// Changing ApiKey leaves Username and EntertainmentKey alone, since each value lives under
        /// its own key.
        /// </summary>
        public string ApiKey
        {
            get { return Prefs.getString("apiKey", ""); }
            set { Editor.putString("apiKey", value).commit(); }
        }

        public string Username
        {
            get { return Prefs.getString("username", ""); }
        }

        public void setUsername(string username)
        {
            Editor.putString("username", username).commit();
        }

        public string EntertainmentKey
        {
            get { return Prefs.getString("entertainmentKey", ""); }
        }

        public void setEntertainmentKey(string key)
        {
            Editor.putString("entertainmentKey", key).commit();
        }
    }
}
