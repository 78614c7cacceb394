/*
 * Builds the sleep-timer notification, posts it under a fixed id and returns it to the caller.
 * Tapping the notification brings up MainActivity, and its STOP action sends a SERVICESTOP intent
 * to the given service type. On Android O and later the builder must name a notification channel,
 * so the channel is looked up first and that branch uses its id; older versions use the builder
 * without a channel. Because the id never changes, each call replaces the previous notification
 * instead of adding another.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;

namespace HueDisco.AppDroidNew.SleepTimer
{
    public class SleepTimerNotification
    {
        /// <summary>
        /// Fixed notification id, so posting again with it updates the same notification in place.
        /// </summary>
        public static int ID = 9991;
        public static string ANDROID_CHANNEL_ID = "nl.solteto.solutionalert.ANDROID";

        public static Notification MakeNotification(Context context, Type serviceType, string title, string subtitle)
        {
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.O)
            {
                Dlog.v("NotificationChannel","Created");
                // Runs only on O and later, before either builder is created, so the channel
                // lookup happens before a builder names the channel id.
                var channel = ServiceNotificationChannel.MainNotificationChannel.GetNotificationChannel(context);
            }

            var notificationIntent = new Intent(context.ApplicationContext, typeof (MainActivity));

            // ClearTop together with SingleTop reuses an existing MainActivity at the top of the
            // task instead of stacking a new copy.
            notificationIntent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
            var contentIntent = PendingIntent.GetActivity(context, 0, notificationIntent, 0);

            // serviceType comes from the caller, so the STOP action targets whichever service is
            // named, using the SERVICESTOP action.
            var disableIntent = new Intent(context.ApplicationContext, serviceType);
            disableIntent.SetAction(SleepTimerService.SERVICESTOP);
            var disablePendingIntent = PendingIntent.GetService(context, 0, disableIntent, 0);

            var disableAction = new Notification.Action(Resource.Drawable.ic_stop_white_24dp, "STOP", disablePendingIntent);

            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.O)
            {
                // The channel id is taken from ServiceNotificationChannel.MainNotificationChannel.
                // SetAutoCancel, set only in this branch, removes the notification once it is
                // tapped.
                var notification = new Notification.Builder(context, ServiceNotificationChannel.MainNotificationChannel.ANDROID_CHANNEL_ID)
                    .SetContentTitle(title)
                    .SetContentText(subtitle)
                    .SetContentIntent(contentIntent)
                    .SetSmallIcon(Resource.Drawable.moonstars_32_dp)
                    .AddAction(disableAction)
                    .SetAutoCancel(true)
                    .Build();
                
                var notificationManager = context.GetSystemService (Context.NotificationService) as NotificationManager;
                notificationManager.Notify (ID, notification);
                return notification;
            }
            else
            {
                // This builder takes no channel and does not set auto-cancel, so on these versions
                // a tap leaves the notification in place.
                var notification = new Notification.Builder(context)
                    .SetContentTitle(title)
                    .SetContentText(subtitle)
                    .SetContentIntent(contentIntent)
                    .SetSmallIcon(Resource.Drawable.moonstars_32_dp)
                    .AddAction(disableAction)
                    .Build();

                var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
                notificationManager.Notify(ID, notification);
                return notification;
            }
        }
    }
}
