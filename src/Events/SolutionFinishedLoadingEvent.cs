using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Loading progress of the solutions set up at start; Percentage reaches 100 with the last.
    /// For example 3 of 6 gives 50.
    /// </summary>
    public class SolutionFinishedLoadingEvent : EventBase
    {
        public SolutionFinishedLoadingEvent(int intCurrentCount, int intMaxCount)
        {
            Percentage = intMaxCount > 0 ? intCurrentCount * 100 / intMaxCount : 100;
        }
        public int Percentage { get; }
    }
}
