using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Loading progress of the solutions set up later in the background; Percentage reaches 100
    /// with the last.
    /// </summary>
    public class SolutionFinishedLazyLoadingEvent : EventBase
    {
        public SolutionFinishedLazyLoadingEvent(int intCurrentCount, int intMaxCount)
        {
            Percentage = intMaxCount > 0 ? intCurrentCount * 100 / intMaxCount : 100;
        }
        public int Percentage { get; }
    }
}
