using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Published when a solution starts playing, with its bank index.
    /// </summary>
    public class SolutionStartedPlaying : EventBase
    {
        public SolutionStartedPlaying(int solutionIndex)
        {
            SolutionIndex = solutionIndex;
        }
        public int SolutionIndex { get; }
    }
}
