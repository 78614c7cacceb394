using Carbon.Nodes.Base;
using MelnoVex.LibPortable.Debug;

namespace Carbon.Nodes.Nodes.DebugInfo
{
    /// <summary>
    /// Debug information: the effects players report each effect they start, and the last one is
    /// kept with the tag of its pool.
    /// </summary>
    public class NodeCurrentlyPlayingEffect : BaseNode
    {
        private static string TAG = "NodeCurrentlyPlayingEffect";

        private static string currentEffect = "";

        public static void UpdateData(string poolTag, string effectName)
        {
            currentEffect = poolTag + ": " + effectName;
            Dlog.v(TAG, currentEffect);
        }
    }
}
