/*
 * Event types for the Redbus bus: two carry a solution index, set once in the constructor, and
 * StopAllSolutions carries no data at all.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace Carbon.Nodes.AppRuntime.Events
{
    public class StartPlayingSolution : EventBase
    {
        public int SolutionIndex { get; }
        public StartPlayingSolution(int solutionIndex)
        {
            SolutionIndex = solutionIndex;
        }
    }
    
    public class StopPlayingSolution : EventBase
    {
        public int SolutionIndex { get; }
        public StopPlayingSolution(int solutionIndex)
        {
            SolutionIndex = solutionIndex;
        }
    }
    public class StopAllSolutions : EventBase
    {
        
    }

}
