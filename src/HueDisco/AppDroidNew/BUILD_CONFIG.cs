using System;
using Android.Content;

namespace HueDisco.AppDroidNew
{
    /// <summary>
    /// Build-time switches read as static flags across the app; changing one changes store links
    /// and crash reporting.
    /// </summary>
    public class BUILD_CONFIG
    {
        //******BUILD CONFIG******

        public static Boolean USE_EXPANSION_PACK = false;
        /// <summary>
        /// When true, VelsaRa opens the Amazon store scheme instead of the market one.
        /// </summary>
        public static Boolean ISAMAZON_BUILD = false;
        public static Boolean SHOW_DEBUG_INFO = false;
        public static Boolean USE_HOCKEYCRASHMANAGER = false;

        public BUILD_CONFIG() { }
    }
}
