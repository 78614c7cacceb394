/*
 * Carries a solution's index, name and new state to subscribers; the constructor sets all three
 * once, and the get-only properties keep them unchanged afterwards.
 */
using Carbon.Nodes.AppRuntime;
using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Published on every assignment of a solution's State.
    /// </summary>
    public class SolutionStateChangedEvent : EventBase
    {
        public SolutionStateChangedEvent(int index, string name, NodeGraphBase.SolutionState state)
        {
            Index = index;
            Name = name;
            State = state;
        }
        public int Index { get; }
        public string Name { get; }
        public NodeGraphBase.SolutionState State { get; }
    }
}
