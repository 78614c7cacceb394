using MelnoVex.LibPortable.Redbus.Events;

namespace MelnoVex.LibPortable.SleepTimer.Events
{
    /// <summary>
    /// The time left on the timer with the given id, as text for its notification and in ms.
    /// </summary>
    public class UpdateSleepTimerNotification : EventBase
    {
        public string SleepTimerID { get; private set; }
        public string NotificationText { get; private set; }
        public long timeLeftToFinishedInMs { get; private set; }

        public UpdateSleepTimerNotification(string SleepTimerID, string NotificationText, long timeLeftToFinishedInMs)
        {
            this.SleepTimerID = SleepTimerID;
            this.NotificationText = NotificationText;
            this.timeLeftToFinishedInMs = timeLeftToFinishedInMs;
        }
    }
}
