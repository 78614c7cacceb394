namespace Tradfri.Connect
{
    using MelnoVex.LibPortable.SharedPreferences;
    using Tradfri.Connect.Prefs;

    /// <summary>
    /// Gateway preferences.
    /// </summary>
    public class GatewayPrefs : BaseSharedPrefs
    {
        /// <summary>
        /// The name of the gateway.
        /// </summary>
        private static string KEYGatewayName = "KEYGatewayName";

        /// <summary>
        /// The gateway IP.
        /// </summary>
        private static string KEYGatewayIP = "KEYGatewayIP";

        /// <summary>
        /// The gateway secret.
        /// </summary>
        private static string KEYGatewaySecret = "KEYGatewaySecret";

        /// <summary>
        /// The PSK.
        /// </summary>
        private static string KEYPSK = "KEYPSK";

        /// <summary>
        /// The name of the app.
        /// </summary>
        private static string KEYAppName = "KEYAppName";

        /// <summary>
        /// The data.
        /// </summary>
        public GateWayPrefsData Data = new GateWayPrefsData();

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Tradfri.Connect.GatewayPrefs"/> class.
        /// </summary>
        public GatewayPrefs() : base("IkeaGatewayPrefs", false)
        {
            // Loading in the constructor means Data already holds the stored values, or empty
            // strings, as soon as the object exists.
            this.Load();
        }

        /// <summary>
        /// Load all data
        /// </summary>
        public void Load()
        {
            // A key that was never saved reads back as an empty string, so Data never holds null
            // after a load and the PrefsExist checks treat missing keys as unset.
            this.Data.GatewayName = base.Prefs.getString(KEYGatewayName, "");
            this.Data.GatewayIP = base.Prefs.getString(KEYGatewayIP, "");
            this.Data.GatewaySecret = base.Prefs.getString(KEYGatewaySecret, "");
            this.Data.PSK = base.Prefs.getString(KEYPSK, "");
            this.Data.AppName = base.Prefs.getString(KEYAppName, "");
        }

        /// <summary>
        /// Save all data.
        /// </summary>
        public override void Save()
        {
            // Every field is written each time, so saving after ClearData overwrites all five
            // stored values with empty strings.
            base.Editor.putString(KEYGatewayName, this.Data.GatewayName);
            base.Editor.putString(KEYGatewayIP, this.Data.GatewayIP);
            base.Editor.putString(KEYGatewaySecret, this.Data.GatewaySecret);
            base.Editor.putString(KEYAppName, this.Data.AppName);
            base.Editor.putString(KEYPSK, this.Data.PSK);
            // Nothing is stored until commit runs; the puts above only stage the changes on the
            // editor.
            base.Editor.commit();
        }


        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:Tradfri.Connect.GatewayPrefs"/>.
        /// </summary>
        /// <returns>A <see cref="T:System.String"/> that represents the current <see cref="T:Tradfri.Connect.GatewayPrefs"/>.</returns>
        public override string ToString()
        {
            // The output includes Data's ToString, which prints the gateway secret and the PSK in
            // plain text.
            return string.Format("[GatewayPrefs: Data={0}]", Data);
        }
    }
}
