/*
 * Builds the preset player's notification and posts it under the fixed ID; tapping it brings
 * MainActivity to the front. On API 26 and above the shared channel is fetched first, the builder
 * uses its channel ID, and the notification auto-cancels on tap; older versions use the builder
 * without a channel. The built notification is returned so the service can pass it to
 * StartForeground.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using System;

namespace HueDisco.AppDroidNew.PresetEffectsPlayer
{
    public class PresetPlayerNotification
    {
		public static int ID = 8001;

		public static Notification MakeNotification(Context context, Type serviceType, string title, string subtitle)
		{
			// The channel is obtained before the builder names its ID, since on API 26+ every
			// notification must belong to a channel.
			if ((int)Build.VERSION.SdkInt >= 26) //Oreo
			{
				var chan1 = ServiceNotificationChannel.MainNotificationChannel.GetNotificationChannel(context);
			}


			Intent playIntent = new Intent(context.ApplicationContext, typeof(MainActivity));
			// SingleTop with ClearTop reuses an existing MainActivity at the top of its task
			// instead of stacking a new one.
			playIntent.SetFlags(ActivityFlags.SingleTop | ActivityFlags.ClearTop);

			var playPendingIntent = PendingIntent.GetActivity(context, 0, playIntent, 0);

			Notification notif;
			if ((int)Build.VERSION.SdkInt >= 26) //Oreo
			{
				Notification.Builder builder = new Notification.Builder(context, ServiceNotificationChannel.MainNotificationChannel.ANDROID_CHANNEL_ID)
					.SetContentTitle(title)
					.SetContentText(subtitle)
					.SetContentIntent(playPendingIntent)
					.SetSmallIcon(Resource.Drawable.ic_small_logo)
					.SetAutoCancel(true);

				notif = builder.Build();
				NotificationManager notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
				var myID = ID;
				// This ID matches the one ActionStart passes to StartForeground, so posting again
				// replaces the shown notification instead of adding a second.
				notificationManager.Notify(myID, notif);

			}
			else
			{
				Notification.Builder builder = new Notification.Builder(context)
					.SetContentTitle(title)
					.SetContentText(subtitle)
					.SetContentIntent(playPendingIntent)
					.SetSmallIcon(Resource.Drawable.ic_small_logo);

				notif = builder.Build();
				NotificationManager notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
				var myID = ID;
				notificationManager.Notify(myID, notif);
			}

			return notif;

		}
    }
}
