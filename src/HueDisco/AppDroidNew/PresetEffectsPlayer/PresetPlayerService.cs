/*
 * Plays a preset solution in the foreground, controlled by intent actions. OnStartCommand first
 * re-enters the foreground with a placeholder notification on API 26+, then acts on the action.
 * Start stops the current preset, reads the new preset ID and plays it. Update rebuilds the
 * notification text, and stop halts the preset and leaves the foreground. PresetID is kept between
 * commands, so stop acts on the preset that was last started.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using HueDisco.AppCorePortable;
using Carbon.Nodes.AppRuntime;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.Debug;
using System;

namespace HueDisco.AppDroidNew.PresetEffectsPlayer
{
	[Service]
	public class PresetPlayerService : Service
	{
		public static string SERVICESTART = "SERVICESTART";
		public static string SERVICESTOP = "SERVICESTOP";
		public static string SERVICEUPDATENOTIFICATION = "SERVICEUPDATENOTIFICATION";

		public static string PRESETID = "ExtraPresetID";
		public static string TEXTNOTIFICATIONUPDATE = "TextNotificationUpdate";

		Notification noti;

        int PresetID = -1;
		string PresetName = "";

		string notificationUpdateText = "";

        public string ITAG { get { return this.GetType().Name; } }
        public override void OnCreate()
        {
            base.OnCreate();

            MelnoVex.LibPortable.Debug.Dlog.v(ITAG, "onCreate()");

			// On API 26+ a service started for the foreground must call StartForeground soon after
			// starting, so this happens at once in OnCreate.
			DoStartForeground();
        }

		void DoStartForeground()
		{
			if ((int)Build.VERSION.SdkInt >= 26) //Oreo
			{
				var chan1 = ServiceNotificationChannel.MainNotificationChannel.GetNotificationChannel(this);

				Notification notification = new Notification.Builder(this, ServiceNotificationChannel.MainNotificationChannel.ANDROID_CHANNEL_ID).SetContentTitle("Hue Disco").SetContentText("").Build();
                // Placeholder with notification ID 1; ActionStart later calls StartForeground with
                // PresetPlayerNotification.ID and the preset's name.
                StartForeground(1, notification);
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
				// Stops the previous preset while PresetID still holds its ID, before the new ID
				// is read; the new ID defaults to 0 when the extra is absent.
				ActionStop();

				PresetID = intent.GetIntExtra(PRESETID,0);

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

                StopForeground(true);

				callServiceOnAppKilled = false;

				noti = null;
            }

			// callServiceOnAppKilled is false on every path, so NotSticky is returned and the
			// system does not restart the service after killing it.
			if (!callServiceOnAppKilled)
				return StartCommandResult.NotSticky;
			else
				return StartCommandResult.Sticky;
		}

		Notification UpdateNotification(string subtitle)
		{
			noti = PresetPlayerNotification.MakeNotification(this, typeof(PresetPlayerService), "Hue Disco | Now Playing:", subtitle);
			return noti;
		}

		public async virtual void ActionStart()
		{
            // Looks up the preset by PresetID so its name can be shown in the notification before
            // playback starts.
            NodeGraphBase thisdata = LorsaLia.Carbon.SolutionsBank.Instance.GetSolutionByIndex(PresetID);
			StartForeground(PresetPlayerNotification.ID, UpdateNotification(thisdata.Name));

            Dlog.v("preset", thisdata);
            Dlog.v("PresetID", PresetID);
            // ActionStart is async void, so OnStartCommand returns while Play is still running.
            await LorsaLia.Carbon.SolutionsBank.Instance.Play(PresetID);
		}

		public virtual void ActionStop()
        {
			// Acts on the current PresetID, which is -1 until a start command has set it.
			LorsaLia.Carbon.SolutionsBank.Instance.Stop(PresetID);
        }
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }
        public override void OnTaskRemoved(Intent rootIntent)
        {
            MelnoVex.LibPortable.Debug.Dlog.v(ITAG, "onTaskRemoved");
			// Removing the app's task stops the preset, drops the notification and ends the
			// service.
			ActionStop();
			StopForeground(true);
			StopSelf();
            base.OnTaskRemoved(rootIntent);
        }

    }
}
