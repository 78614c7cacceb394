/*
 * Android implementation of ISleepTimerEventExecuter. Start, stop and notification-update events
 * become explicit intents to SleepTimerService, with their data in extras under the service's key
 * constants. The finish event posts StopAllPresets on the shared event bus.
 */
using MelnoVex.LibPortable.SleepTimer;
using MelnoVex.LibPortable.SleepTimer.Events;
using Android.Content;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.PresetEffectsPlayer.Events;
using MelnoVex.Droid.EventBus;
using MelnoVex.Droid;

namespace ALRARIX.AppDroidNew.SleepTimer
{
    public class SleepTimerEventExecuter : ISleepTimerEventExecuter
    {
        Context context;
        public SleepTimerEventExecuter(Context context) : base()
        {
            this.context = context;
        }

        public void ExecStartSleepTimerEvent(StartSleepTimerEvent e)
        {
            var intent = new Intent(context.ApplicationContext, typeof(SleepTimerService));
            intent.SetAction(SleepTimerService.SERVICESTART);
            // OnStartCommand reads these back under the same keys; a missing time falls back to
            // 60000 ms there.
            intent.PutExtra(SleepTimerService.TIMEINMS, e.TimeInMs);
            intent.PutExtra(SleepTimerService.SLEEPTIMERID, e.SleepTimerID);
            this.context.StartService(intent);
        }

        public void ExecStopSleepTimerEvent(StopSleepTimerEvent e)
        {
            var intent = new Intent(context.ApplicationContext, typeof(SleepTimerService));
            intent.SetAction(SleepTimerService.SERVICESTOP);
            // No extras are needed: the service cancels the timer logic and removes its
            // notification.
            this.context.StartService(intent);
        }

        public void ExecUpdateSleepTimerNotification(UpdateSleepTimerNotification e)
        {
            var intent = new Intent(context.ApplicationContext, typeof(SleepTimerService));
            intent.SetAction(SleepTimerService.SERVICEUPDATENOTIFICATION);
            intent.PutExtra(SleepTimerService.TEXTNOTIFICATIONUPDATE, e.NotificationText);
            this.context.StartService(intent);
        }

        public void ExecSleepTimerTriggerFinishedEvent(SleepTimerTriggerFinishedEvent e)
        {
            Dlog.v("Sleep Timer Alarm!:", "Do alarm logic here");
            // Finishing only stops playback through the bus; this method does not stop the sleep
            // timer service.
            BusProvider.Instance.Post(new StopAllPresets());
        }
    }
}
