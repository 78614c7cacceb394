namespace Tradfri.Connect.Prefs
{


    /// <summary>
    /// Gate way preferences data.
    /// </summary>
    public class GateWayPrefsData
    {
        /// <summary>
        /// Name of the gateway.
        /// </summary>
        public string GatewayName = "";

        /// <summary>
        /// The gateway IP.
        /// </summary>
        public string GatewayIP = "";

        /// <summary>
        /// The gateway secret.
        /// </summary>
        public string GatewaySecret = "";

        /// <summary>
        /// Gets or sets the PSK.
        /// </summary>
        /// <value>The PSK.</value>
        public string PSK { get; set; } = "";

        /// <summary>
        /// Gets or sets the name of the app.
        /// </summary>
        /// <value>The name of the app.</value>
        public string AppName { get; set; } = "";

        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:Tradfri.Connect.Prefs.GateWayPrefsData"/>.
        /// </summary>
        /// <returns>A <see cref="T:System.String"/> that represents the current <see cref="T:Tradfri.Connect.Prefs.GateWayPrefsData"/>.</returns>
        public override string ToString()
        {
            // The secret and the PSK are printed as they are, so this text carries credentials
            // wherever it is logged.
            return string.Format("[GateWayPrefsData: GatewayName={0}, GatewayIP={1}, GatewaySecret={2}, PSK={3}, AppName={4}]", 
                                 GatewayName, GatewayIP, GatewaySecret, PSK, AppName);
        }

        /// <summary>
        /// Determines wheter prefs exist.
        /// </summary>
        /// <returns><c>true</c>, if all prefs exist, <c>false</c> otherwise.</returns>
        internal bool PrefsExist()
        {
            // This is true only when all five values are non-empty; a null or empty value in any
            // one field makes it false.
            if (!string.IsNullOrEmpty(this.GatewayName) &&
                !string.IsNullOrEmpty(this.GatewayIP) &&
                !string.IsNullOrEmpty(this.GatewaySecret) &&
                !string.IsNullOrEmpty(this.PSK) &&
                !string.IsNullOrEmpty(this.AppName))
            {
                return true;
            }
            else
            {
                return false;    
            }
        }

        /// <summary>
        /// Determines whether prefs exist without PSK.
        /// </summary>
        /// <returns><c>true</c> if prefs exist without PSK; otherwise, <c>false</c>.</returns>
        internal bool PrefsExistWithoutPSK()
        {
            // This matches the step where the PSK has not been created yet: the other four values
            // are set but the PSK is still empty. It is false once a PSK exists, so it never
            // overlaps with PrefsExist.
            if (!string.IsNullOrEmpty(this.GatewayName) &&
                !string.IsNullOrEmpty(this.GatewayIP) &&
                !string.IsNullOrEmpty(this.GatewaySecret) &&
                string.IsNullOrEmpty(this.PSK) &&
                !string.IsNullOrEmpty(this.AppName))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Clears the data.
        /// </summary>
        public void ClearData()
        {
            // This resets the fields in memory only; the stored values remain until Save is
            // called.
            this.GatewayName = "";
            this.GatewayIP = "";
            this.GatewaySecret = "";
            this.PSK = "";
            this.AppName = "";
        }
    }
}
