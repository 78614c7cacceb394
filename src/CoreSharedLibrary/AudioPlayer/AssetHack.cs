using System.Collections.Generic;
using System.Linq;

namespace CoreSharedLibrary.AudioPlayer
{
    /// <summary>
    /// Table of the real playback lengths of the bundled clips, by file name, for clips whose
    /// decoder reports a wrong length. LorsaLia.Carbon.AssetFix.Setup fills it at startup.
    /// </summary>
    public static class AssetHack
    {
        /// <summary>
        /// Length in seconds by file name.
        /// </summary>
        public static Dictionary<string, double> BytesLength = new Dictionary<string, double>();

        public static void Add(string fileName, double lengthInSeconds)
        {
            BytesLength[fileName] = lengthInSeconds;
        }

        /// <summary>
        /// The registered length, or 0 for a name that is not in the table.
        /// </summary>
        public static double GetLengthInSeconds(string fileName)
        {
            double seconds;
            return fileName != null && BytesLength.TryGetValue(fileName, out seconds) ? seconds : 0;
        }

        public static List<string> AssetNames()
        {
            return BytesLength.Keys.ToList();
        }
    }
}
