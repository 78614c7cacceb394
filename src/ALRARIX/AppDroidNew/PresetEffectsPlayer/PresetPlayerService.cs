/*
 * Started service that plays one preset from SolutionsBank in the foreground and keeps a
 * notification showing the preset name and playback progress. Clients drive it with intents whose
 * action is SERVICESTART (plus a PRESETID extra), SERVICEUPDATENOTIFICATION (plus text) or
 * SERVICESTOP. OnStartCommand dispatches these to ActionStart, UpdateNotification and ActionStop.
 * ActionStart runs on a thread-pool task, hooks the preset ticker to refresh the notification and
 * awaits playback. PresetID is the shared state: every stop uses the current ID, so it may only
 * change after the old preset is stopped.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Core.Math;
using LorsaLia.Carbon;
using MelnoVex.Droid;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Util;
using ALRARIX.AppCorePortable;
using ALRARIX.AppDroidNew.ServiceNotificationChannel;

namespace ALRARIX.AppDroidNew.PresetEffectsPlayer
{
    [Service(IsolatedProcess = false)]
    public class PresetPlayerService : Service
    {
        public static string SERVICESTART = "SERVICESTART";
        public static string SERVICESTOP = "SERVICESTOP";
        public static string SERVICEUPDATENOTIFICATION = "SERVICEUPDATENOTIFICATION";
        public static string PRESETID = "ExtraPresetID";
        public static string TEXTNOTIFICATIONUPDATE = "TextNotificationUpdate";

        string PresetName = "";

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
        /// Index into SolutionsBank used by GetSolutionByIndex, Play and Stop. It stays 0 when the
        /// start intent has no PRESETID extra.
        /// </summary>
        int PresetID = 0;

        public override void OnCreate()
        {
            base.OnCreate();
            this.DoStartForeground();
        }

        /// <summary>
        /// On O and later this enters the foreground at once with a placeholder (ID 1, app name,
        /// empty text). Below O it does nothing, and ActionStart later calls StartForeground with
        /// the real notification.
        /// </summary>
        private void DoStartForeground()
        {
            // Create a fake notification that will live down there and initially say that our app is running
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var nChannel = MainNotificationChannel.GetNotificationChannel(this);

                var appName = this.Resources.GetString(Resource.String.app_notification_name);

                var fakeNotification = new Notification.Builder(this, MainNotificationChannel.ANDROID_CHANNEL_ID)
                .SetContentTitle(appName)
                .SetContentText("") //reason why the app is running
                .Build();

                //service foreground call
                this.StartForeground(1, fakeNotification);
            }
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            Dlog.v(ITAG, "onStartCommand Called!");
            Dlog.v(ITAG, "Action:" + intent?.Action);

            AC.Flow(this.GetType().Name, "OnStartCommand");

            DoStartForeground();

            var stop = false;

            // A sticky service restarted by the system receives a null intent; the service stays
            // alive without resuming any preset.
            if (intent == null)
            {
                return StartCommandResult.Sticky;
            }

            if (intent.Action.Equals(SERVICESTART))
            {
                // Stop runs before PresetID is overwritten, so the preset that is currently
                // playing is stopped, not the new one.
                ActionStop();
                PresetID = intent.GetIntExtra(PRESETID, 0);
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
                // Passing true removes the notification; the service itself keeps running.
                StopForeground(true);
                stop = false;
                noti = null;
            }

            // No branch above sets stop to true, so every handled intent returns Sticky.
            if (!stop)
            {
                return StartCommandResult.Sticky;
            }
            return StartCommandResult.NotSticky;
        }

        Notification UpdateNotification(string subtitle)
        {
            string title = BUILD_CONFIG.APPNAME;
            return noti = PresetPlayerNotification.MakeNotification(this, typeof(PresetPlayerService), title + " | Now Playing:", subtitle);
        }

        /// <summary>
        /// Because this is async void, OnStartCommand returns as soon as the task is queued while
        /// playback continues on the thread pool.
        /// </summary>
        public virtual async void ActionStart()
        {
            AC.Flow(this.GetType().Name, "ActionStart preset:" + this.PresetID);

            await Task.Run(async () =>
            {

                if (Looper.MyLooper() == Looper.MainLooper)
                {
                    Dlog.v("ON", "Service running on Main UI Thread");
                }
                else {
                    Dlog.v("ON", "Service running on other Thread");
                }

                NodeGraphBase preset = SolutionsBank.Instance.GetSolutionByIndex(this.PresetID);

                // Ticks are counted to throttle notification updates. count wraps to 0 once it
                // exceeds FrameRate, so with FrameRate 30 the text refreshes on ticks 31, 62 and
                // so on, every FrameRate + 1 ticks.
                int count = 0;
                preset.MainMixerNode.FadeTime = BUILD_CONFIG.StartStopFadeTime;
                preset.MainTickerNode.OnUpdate = () =>
                {
                    count++;
                    if (count > preset.MainTickerNode.FrameRate)
                    {
                        count = 0;
                    }
                    if (count == 0)//update the notification every x frames
                    {
                        UpdateNotification(preset.Name + " " + TimeHelper.MillisecondsToHoursMinutesSeconds(preset.MainTickerNode.Progress));//every 1 second textupdate
                    }
                };


                this.StartForeground(PresetPlayerNotification.ID, UpdateNotification(preset.Name));

                Dlog.v("preset", preset);
                Dlog.v("PresetID", this.PresetID);
                // Runs until the Play task completes. The callback is cleared afterwards so a
                // finished preset no longer rewrites the notification.
                await SolutionsBank.Instance.Play(this.PresetID);

                preset.MainTickerNode.OnUpdate = null;

            }); //off UI task for loop
        }
        public virtual void ActionStop()
        {
            AC.Flow(this.GetType().Name, "ActionStop");
            SolutionsBank.Instance.Stop(this.PresetID);
        }

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override void OnDestroy()
        {
            Dlog.Flow("Service OnDestroy");
            ActionStop();
            base.OnDestroy();
        }

        /// <summary>
        /// Removing the app from recents stops playback, removes the notification and stops the
        /// service.
        /// </summary>
        public override void OnTaskRemoved(Intent rootIntent)
        {
            Dlog.v(this.ITAG, "onTaskRemoved");
            this.ActionStop();
            this.StopForeground(true);
            base.StopSelf();
            base.OnTaskRemoved(rootIntent);
        }
    }
}
