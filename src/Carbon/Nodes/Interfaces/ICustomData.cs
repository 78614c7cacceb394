using System.Collections.Generic;

namespace Carbon.Nodes.Interfaces
{
    /// <summary>
    /// Free-form values kept with a node or a solution (icons, settings, purchase data).
    /// </summary>
    public interface ICustomData
    {
        Dictionary<string, object> CustomData { get; set; }
    }
}
