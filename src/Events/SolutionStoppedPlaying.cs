using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Published when a solution has stopped, with its bank index.
    /// </summary>
    public class SolutionStoppedPlaying : EventBase
    {
        public SolutionStoppedPlaying(int solutionIndex)
        {
            SolutionIndex = solutionIndex;
        }
        public int SolutionIndex { get; }
    }
}
