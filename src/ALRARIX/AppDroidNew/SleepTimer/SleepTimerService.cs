/*
 * Started service that runs the shared sleep timer logic from AppCore while keeping a foreground
 * notification with a STOP action. OnStartCommand dispatches intents with action SERVICESTART
 * (TIMEINMS and SLEEPTIMERID extras), SERVICEUPDATENOTIFICATION (text extra) or SERVICESTOP. These
 * come from SleepTimerEventExecuter and from the notification's STOP button. The service enters
 * the foreground only when a timer starts, using SleepTimerNotification.ID, so later text updates
 * replace that notification.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;

using MelnoVex.LibPortable.Debug;

using ALRARIX.AppCorePortable;


namespace ALRARIX.AppDroidNew.SleepTimer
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

        string sleepTimerID = "";

        string notificationUpdateText = "";

        public string ITAG
        {
            get
            {
                return GetType().Name;
            }
        }

        Notification noti;
        /// <summary>
        /// Timer length in milliseconds; it defaults to 60000, one minute, when the start intent
        /// lacks the extra.
        /// </summary>
        long timeInMs;//when starting the service

        public override void OnCreate()
        {
            base.OnCreate();
            Dlog.v(this.ITAG, "onCreate()");
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            Dlog.v(ITAG, "onStartCommand Called!");
            Dlog.v(ITAG, "Action:" + intent?.Action);

            var stop = false;
            if (intent == null)
            {
                return StartCommandResult.Sticky;
            }

            if (intent.Action.Equals(SERVICESTART))
            {
                // The running timer is cancelled before the new length and ID are read, so a
                // second start first cancels the first.
                ActionStop();
                timeInMs = intent.GetLongExtra(TIMEINMS, 60000L);
                sleepTimerID = intent.GetStringExtra(SLEEPTIMERID);
                ActionStart();
                stop = false;
            }
            if (intent.Action.Equals(SERVICEUPDATENOTIFICATION))
            {
                notificationUpdateText = intent.GetStringExtra(TEXTNOTIFICATIONUPDATE);
                UpdateNotification(notificationUpdateText);
                stop = false;
            }
            if (intent.Action.Equals(SERVICESTOP))
            {
                ActionStop();
                StopForeground(true);
                stop = false;
                noti = null;
            }

            if (!stop)
            {
                return StartCommandResult.Sticky;
            }
            return StartCommandResult.NotSticky;
        }

        Notification UpdateNotification(string subtitle)
        {
            return noti = SleepTimerNotification.MakeNotification(this, typeof(SleepTimerService), AppText.AppName+" | Sleep Timer", subtitle);
        }

        /// <summary>
        /// Enters the foreground with placeholder text, then awaits the timer logic. Because this
        /// is async void, OnStartCommand returns without waiting.
        /// </summary>
        public virtual async void ActionStart()
        {
            this.StartForeground(SleepTimerNotification.ID, UpdateNotification("Time left"));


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

        /// <summary>
        /// Removing the app from recents cancels the timer, removes the notification and stops the
        /// service.
        /// </summary>
        public override void OnTaskRemoved(Intent rootIntent)
        {
            Dlog.v(this.ITAG, "onTaskRemoved");
            this.ActionStop();
            this.StopForeground(true);
            this.StopSelf();
            base.OnTaskRemoved(rootIntent);
        }
    }
}
