using System.Collections.Generic;
using System.Linq;

namespace MelnoVex.LibPortable.FxPlayer
{
    /// <summary>
    /// An effect: its sample (resourceName), its length in ms and two tracks of timed keys.
    /// </summary>
    public class FxData
    {
        public string name = "";
        public string resourceName = "";
        public long duration;
        public bool favorite;
        public List<FxKey> Keys = new List<FxKey>();
        public List<FxKey> KeysTrack2 = new List<FxKey>();

        /// <summary>
        /// An effect can be played when it has a sample or keys.
        /// </summary>
        public bool CanBePlayed()
        {
            return resourceName.Length > 0 || Keys.Count > 0;
        }

        /// <summary>
        /// Copies of the keys, so a player may change them without changing the effect.
        /// </summary>
        public List<FxKey> CloneKeyList()
        {
            return Keys.Select(k => k.Clone()).ToList();
        }

        public List<FxKey> CloneKeyTrack2List()
        {
            return KeysTrack2.Select(k => k.Clone()).ToList();
        }
    }
}
