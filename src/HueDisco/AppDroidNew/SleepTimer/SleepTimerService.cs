/*
 * Runs the app core's sleep timer as a foreground service, driven by intent actions. A start
 * command cancels the timer and reads the duration and timer ID from the extras, with 60000 ms
 * used when no duration is given. It then shows the notification and starts the timer. An update
 * command replaces the notification text. Stop cancels the timer; on API 26+ it also stops the
 * service and cancels the notification by its ID, while older versions only leave the foreground.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using HueDisco.AppCorePortable;
using System;

namespace HueDisco.AppDroidNew.SleepTimer
{
    [Service]
    public class SleepTimerService : Service
    {
		public static string SERVICESTART = "SERVICESTART";
		public static string SERVICESTOP = "SERVICESTOP";
		public static string SERVICEUPDATENOTIFICATION = "SERVICEUPDATENOTIFICATION";

		public static string TIMEINMS = "ExtraTimeInMsField";
		public static string SLEEPTIMERID = "ExtraSleepTimerIDField";
		public static string TEXTNOTIFICATIONUPDATE = "TextNotificationUpdate";

		Notification noti;

        long timeInMs;
        string sleepTimerID = "";

        string notificationUpdateText = "";

        public string ITAG { get { return this.GetType().Name; } }
        public override void OnCreate()
        {
            base.OnCreate();

            MelnoVex.LibPortable.Debug.Dlog.v(ITAG, "onCreate()");

			DoStartForeground();
        }

		void DoStartForeground()
		{
			if ((int)Build.VERSION.SdkInt >= 26) //Oreo
			{
				var chan1 = ServiceNotificationChannel.MainNotificationChannel.GetNotificationChannel(this);

				Notification notification = new Notification.Builder(this, ServiceNotificationChannel.MainNotificationChannel.ANDROID_CHANNEL_ID).SetContentTitle("Sleep Timer").SetContentText("").Build();
                // Placeholder with ID 10 on API 26+; ActionStart then calls StartForeground with
                // SleepTimerNotification.ID.
                StartForeground(10, notification);
			}
		}
		public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
		{
            MelnoVex.LibPortable.Debug.Dlog.v(ITAG, "onStartCommand Called!");
            MelnoVex.LibPortable.Debug.Dlog.v(ITAG, "Action:" + intent.Action);

            DoStartForeground();

			bool callServiceOnAppKilled = false;

			if (intent == null)
			{
				callServiceOnAppKilled = false;
			}
            if (intent.Action.Equals(SERVICESTART))
			{
				// Cancels the running timer before the new extras are read, so a repeated start
				// begins again with the new values.
				ActionStop();

				// Example: an intent without this extra gives 60000 ms, which is one minute.
				timeInMs = intent.GetLongExtra(TIMEINMS,60000);

				sleepTimerID = intent.GetStringExtra(SLEEPTIMERID);

				ActionStart();
				callServiceOnAppKilled = false;
			}
			if (intent.Action.Equals(SERVICEUPDATENOTIFICATION))
			{
				notificationUpdateText = intent.GetStringExtra(TEXTNOTIFICATIONUPDATE);
				UpdateNotification(notificationUpdateText);

				callServiceOnAppKilled = false;
			}
			if (intent.Action.Equals(SERVICESTOP))
            {
                ActionStop();
                if ((int)Build.VERSION.SdkInt >= 26) //Oreo
                {
                    // On API 26+ the notification is kept when leaving the foreground, and it is
                    // cancelled explicitly by its ID after StopSelf.
                    StopForeground(false);
                    StopSelf();

                    NotificationManager.FromContext(this).Cancel(SleepTimerNotification.ID);
                }
                else
                {
                    // Before API 26, StopForeground(true) removes the foreground notification
                    // together with the foreground state.
                    StopForeground(true);
                }
				callServiceOnAppKilled = false;

				noti = null;
            }

			if (!callServiceOnAppKilled)
				return StartCommandResult.NotSticky;
			else
				return StartCommandResult.Sticky;
		}

		Notification UpdateNotification(string subtitle)
		{
			noti = SleepTimerNotification.MakeNotification(this, typeof(SleepTimerService), "Hue Disco | Sleep Timer", subtitle);
			return noti;
		}

		public async virtual void ActionStart()
        {

				StartForeground(SleepTimerNotification.ID, UpdateNotification("Time left"));

            // Awaited inside async void, so OnStartCommand returns before the timer finishes; the
            // timer gets the duration and ID read from the intent.
            await AppCore.Instance.SleepTimerLogic.Start(timeInMs, sleepTimerID);
        }

		public virtual void ActionStop()
        {
            AppCore.Instance.SleepTimerLogic.Cancel();
        }
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }
        public override void OnTaskRemoved(Intent rootIntent)
        {
            MelnoVex.LibPortable.Debug.Dlog.v(ITAG, "onTaskRemoved");
			// Removing the app's task cancels the timer and ends the service, the same way the
			// preset player handles it.
			ActionStop();
			StopForeground(true);
			StopSelf();
            base.OnTaskRemoved(rootIntent);
        }
    }
}
