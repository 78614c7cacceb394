using Carbon.Nodes.AppRuntime;

namespace HueDisco.AppCorePortable.Models
{
    /// <summary>
    /// In-memory state only; nothing here is written to preferences.
    /// </summary>
    public class MoodManagerModelData
    {
        public NodeGraphBase CurrentMoodSolution;
    }
}
