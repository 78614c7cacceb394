/*
 * Carries the requested countdown length in milliseconds and the sleep timer ID that receivers
 * filter on; both are set once in the constructor and only read afterwards.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace MelnoVex.LibPortable.SleepTimer.Events
{
    public class StartSleepTimerEvent : EventBase
    {
        /// <summary>
        /// These initial values are always overwritten by the only constructor.
        /// </summary>
        private long timeInMs = 60000;
        private string sleepTimerID = "";

        public long TimeInMs
        {
            get
            {
                return timeInMs;
            }
        }
        public string SleepTimerID
        {
            get
            {
                return sleepTimerID;
            }
        }


        public StartSleepTimerEvent(long timeInMs, string SleepTimerID)
        {
            this.timeInMs = timeInMs;
            this.sleepTimerID = SleepTimerID;

        }
    }
}
