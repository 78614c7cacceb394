using MelnoVex.LibPortable.Redbus.Events;

namespace MelnoVex.LibPortable.SleepTimer.Events
{
    /// <summary>
    /// The timer with the given id has run out.
    /// </summary>
    public class SleepTimerTriggerFinishedEvent : EventBase
    {
        public string SleepTimerID { get; private set; }

        public SleepTimerTriggerFinishedEvent(string SleepTimerID)
        {
            this.SleepTimerID = SleepTimerID;
        }
    }
}
