/*
 * Turns sleep-timer events into Android service intents. Start, stop and notification-update
 * events each build an explicit intent for SleepTimerService, with a matching action and extras,
 * and hand it to Run, which starts the service in the way the running Android version requires.
 * The finished event does not touch the service; it publishes a StopAllSolutions message on the
 * shared event bus instead. Every call uses the Context given to the constructor.
 */
using Android.App;
using Android.Content;
using Android.OS;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.SleepTimer;
using MelnoVex.LibPortable.SleepTimer.Events;
using Carbon.Nodes.AppRuntime.Events;

namespace HueDisco.AppDroidNew.SleepTimer
{
    public class SleepTimerEventExecuter : ISleepTimerEventExecuter
    {
        /// <summary>
        /// Kept for the lifetime of the executer. Intents are built on its ApplicationContext,
        /// while Run starts them through this context itself.
        /// </summary>
        private Context context;
        public SleepTimerEventExecuter(Context context)
        {
            this.context = context;
        }
        public void ExecStartSleepTimerEvent(StartSleepTimerEvent e)
        {
            var serviceIntent = new Intent(context.ApplicationContext, typeof(SleepTimerService));
            serviceIntent.SetAction(SleepTimerService.SERVICESTART);
            // TIMEINMS and SLEEPTIMERID are extra keys defined on the service, so the service
            // reads the values back under the same names.
            serviceIntent.PutExtra(SleepTimerService.TIMEINMS, e.TimeInMs);
            serviceIntent.PutExtra(SleepTimerService.SLEEPTIMERID, e.SleepTimerID);
            Run(serviceIntent);
        }

        public void ExecStopSleepTimerEvent(StopSleepTimerEvent e)
        {
            var serviceIntent = new Intent(context.ApplicationContext, typeof(SleepTimerService));
            // Stop carries no extras; the action alone tells the service what to do.
            serviceIntent.SetAction(SleepTimerService.SERVICESTOP);
            Run(serviceIntent);
        }

        public void ExecUpdateSleepTimerNotification(UpdateSleepTimerNotification e)
        {
            var serviceIntent = new Intent(context.ApplicationContext, typeof(SleepTimerService));
            serviceIntent.SetAction(SleepTimerService.SERVICEUPDATENOTIFICATION);
            serviceIntent.PutExtra(SleepTimerService.TEXTNOTIFICATIONUPDATE, e.NotificationText);
            Run(serviceIntent);
        }

        public void ExecSleepTimerTriggerFinishedEvent(SleepTimerTriggerFinishedEvent e)
        {
            Dlog.v("Sleep Timer Alarm!:", "Do alarm logic here");
            // Fired when the countdown completes. Subscribers to StopAllSolutions on the event bus
            // react to it, not the service.
            RedEventBus.Instance.Publish(new StopAllSolutions());
        }

        private void Run(Intent serviceIntent)
        {
            // From Android O (API 26), background apps must start services with
            // StartForegroundService, and Android then expects the service to call StartForeground
            // shortly afterwards. Older versions use plain StartService.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                context.StartForegroundService(serviceIntent);
            }
            else
            {
                context.StartService(serviceIntent);
            }
        }


    }
}
