using System.Collections.Generic;
using Carbon.Nodes.Interfaces;

namespace Carbon.Nodes.AppRuntime
{
    /// <summary>
    /// Process-wide map from a node's GuidID to the node, filled as solutions add their nodes. A
    /// node added again under the same guid replaces the earlier one.
    /// </summary>
    public class NodeGuidMap
    {
        public static NodeGuidMap Instance { get; } = new NodeGuidMap();

        Dictionary<string, INode> nodes = new Dictionary<string, INode>();

        public void AddNode(string guid, INode node)
        {
            lock (nodes)
            {
                nodes[guid] = node;
            }
        }
    }
}
