/*
 * Connects one sleep timer ID on the event bus to an ISleepTimerEventExecuter. The constructor
 * registers the receiver on the bus, and each subscribed handler ignores events whose SleepTimerID
 * differs and forwards matching ones to the corresponding Executor method. Dispose unregisters the
 * receiver. Executor must be assigned before a matching event arrives, because a missing Executor
 * makes the handler throw InvalidOperationException.
 */
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.SleepTimer.Events;
using System;
using MelnoVex.LibPortable.Debug;
namespace MelnoVex.LibPortable.SleepTimer
{
    public class SleepTimerReceiver : IDisposable
    {
        private readonly string sleepTimerID;
        public string SleepTimerID
        {
            get
            {
                return sleepTimerID;
            }
        }

        public ISleepTimerEventExecuter Executor { get; set; }

        public SleepTimerReceiver(string SleepTimerID)
        {
            this.sleepTimerID = SleepTimerID;
            // Registration happens here, so the instance receives events from construction until
            // Dispose.
            BusProvider.Instance.Register(this);
        }

        [Subscribe]
        public void OnEvent(StartSleepTimerEvent e)
        {
            // IDs are compared with string.Equals, which is exact and case-sensitive.
            if (e.SleepTimerID.Equals(this.sleepTimerID))
            {
                Dlog.v("SleepTimer:"+sleepTimerID, "Start Sleep Timer: ms: " + e.TimeInMs);
                if (setupInitialized())
                    Executor.ExecStartSleepTimerEvent(e);
            }
        }

        [Subscribe]
        public void OnEvent(StopSleepTimerEvent e)
        {
            if (e.SleepTimerID.Equals(this.sleepTimerID))
            {
                Dlog.v("SleepTimer:" + sleepTimerID, "Stop Sleep Timer");
                if (setupInitialized())
                    Executor.ExecStopSleepTimerEvent(e);
            }
        }
        [Subscribe]
        public void OnEvent(SleepTimerTriggerFinishedEvent e)
        {
            if (e.SleepTimerID.Equals(this.sleepTimerID))
            {
                Dlog.v("SleepTimer:" + sleepTimerID, "Sleep Timer Finished");
                if (setupInitialized())
                    Executor.ExecSleepTimerTriggerFinishedEvent(e);
            }
        }

        [Subscribe]
        public void OnEvent(UpdateSleepTimerNotification e)
        {
            if (e.SleepTimerID.Equals(this.sleepTimerID))
            {
                Dlog.v("SleepTimer:" + sleepTimerID, "Time Left:" + e.NotificationText);
                if (setupInitialized())
                    Executor.ExecUpdateSleepTimerNotification(e);
            }
        }


        /// <summary>
        /// Returns true or throws, never false, so the if statements in the handlers guard only by
        /// throwing; the error is logged before the throw.
        /// </summary>
        private bool setupInitialized()
        {
            if (Executor != null)
                return true;
            Dlog.e("SleepTimerReceiver", "ISleepTimerEventExecuter Executor not setup!");
            throw new InvalidOperationException("ISleepTimerEventExecuter Executor not setup!");
        }
        public void Dispose()
        {
            BusProvider.Instance.Unregister(this);
        }
    }
}
