using MelnoVex.LibPortable.Redbus.Events;

namespace MelnoVex.LibPortable.SleepTimer.Events
{
    /// <summary>
    /// Request to stop the timer with the given id.
    /// </summary>
    public class StopSleepTimerEvent : EventBase
    {
        public string SleepTimerID { get; private set; }

        public StopSleepTimerEvent(string SleepTimerID)
        {
            this.SleepTimerID = SleepTimerID;
        }
    }
}
