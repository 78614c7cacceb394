/*
 * Declares what a graph node offers the solution, the links and the ticker. This covers identity
 * strings, an Enabled flag, the owning ISolution and lifecycle calls. It also has register and
 * unregister pairs that attach an INodeConnection to a named property, separately for the input
 * side and the output side.
 */
using Carbon.Nodes.AppRuntime;

namespace Carbon.Nodes.Interfaces
{
    /// <summary>
    /// A graph node as the solution, the links and the ticker see it; BaseNode implements it.
    /// </summary>
    public interface INode
    {
        string Name { get; }
        string VariableName { get; }
        string Tag { get; }
        string Category { get; }
        string GuidID { get; set; }
        string PrefsGuidID { get; set; }
        string GroupGuid { get; set; }
        bool IsSystemNode { get; }
        bool Enabled { get; set; }
        ISolution Solution { get; set; }

        void Activate();
        void DeActivate();
        void Destroy();
        void ClearOutListeners();

        void RegisterInputConnection(string propertyName, INodeConnection listener);
        void UnregisterInputConnection(string propertyName, INodeConnection listener);
        void RegisterOutputConnection(string propertyName, INodeConnection listener);
        void UnregisterOutputConnection(string propertyName, INodeConnection listener);
    }
}
