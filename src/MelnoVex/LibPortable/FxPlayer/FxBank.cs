/*
 * Keeps one process-wide dictionary of effects, keyed by string, in a static field.
 */
using System.Collections.Generic;
namespace MelnoVex.LibPortable.FxPlayer {
    public abstract class FxBank {

        /// <summary>
        /// Holds all effects. 
        /// </summary>
        public static Dictionary<string, FxData> AllFx = new Dictionary<string, FxData>();
    }
}
