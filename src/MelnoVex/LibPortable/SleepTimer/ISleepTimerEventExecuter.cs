using MelnoVex.LibPortable.SleepTimer.Events;

namespace MelnoVex.LibPortable.SleepTimer
{
    /// <summary>
    /// Platform side of a sleep timer: runs the countdown service, shows its notification and
    /// acts when the time is up.
    /// </summary>
    public interface ISleepTimerEventExecuter
    {
        void ExecStartSleepTimerEvent(StartSleepTimerEvent e);

        void ExecStopSleepTimerEvent(StopSleepTimerEvent e);

        void ExecUpdateSleepTimerNotification(UpdateSleepTimerNotification e);

        void ExecSleepTimerTriggerFinishedEvent(SleepTimerTriggerFinishedEvent e);
    }
}
