/*
 * Describes what nodes may read from and change on their solution: its index, run state,
 * stand-alone flag, main mixer and ticker nodes, bank and UI presets, its wire connections, and
 * lookups of nodes by type, group guid, pguid or variable name.
 */
using System.Collections.Generic;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Time;
using Nodes.Nodes.Audio;
using Nodes.UIPresets;

namespace Carbon.Nodes.AppRuntime
{
    /// <summary>
    /// The solution (scene graph) a node belongs to, as the nodes see it; NodeGraphBase implements
    /// it.
    /// </summary>
    public interface ISolution
    {
        int Index { get; set; }
        NodeGraphBase.SolutionState State { get; }
        bool StandAlone { get; set; }
        NodeMixerSolution MainMixerNode { get; set; }
        NodeTickerLoop MainTickerNode { get; set; }
        SolutionsBankBase SolutionsBankBase { get; set; }
        UIPresetsModelBase Uipresetsbase { get; }
        List<INodeConnection> WireConnections { get; }

        void AddNode(INode node);
        /// <summary>
        /// Callers that omit allowFade pass true.
        /// </summary>
        void Stop(bool allowFade = true);
        List<T> GetNodesByType<T>() where T : INode;
        List<INode> GetNodesByGroupGuid(string GroupGuid);
        List<INodeConnection> GetConnectionsByGroupGUID(string groupGuid);
        T GetNodeByPGUIDAndType<T>(string pguid) where T : INode;
        INode GetNodeByVariableName(string VariableName);
    }
}
