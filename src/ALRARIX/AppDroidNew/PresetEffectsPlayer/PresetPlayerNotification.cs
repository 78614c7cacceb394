/*
 * Builds the preset player notification, posts it under a fixed ID and returns it so the service
 * can also pass it to StartForeground. Tapping it reopens MainActivity. On Android O and later it
 * is built on the main channel with auto-cancel; below O it uses the channel-less builder.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;

using ALRARIX.AppDroidNew;
using ALRARIX.AppDroidNew.ServiceNotificationChannel;

namespace ALRARIX.AppDroidNew.PresetEffectsPlayer
{
    public class PresetPlayerNotification
    {
        /// <summary>
        /// The service enters the foreground with this same ID, so each later Notify replaces that
        /// notification instead of adding another.
        /// </summary>
        public static int ID = 8001;
        public static Notification MakeNotification(Context context, Type serviceType, string title, string subtitle)
        {
            #region create notification channel

            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                // The returned channel is not kept; the builder below refers to the channel only
                // by its ID.
                MainNotificationChannel.GetNotificationChannel(context);
            }
            #endregion

            #region goto app

            //build the main view intent
            var mainActivityIntent = new Intent(context.ApplicationContext, typeof(MainActivity));
            // ClearTop with SingleTop brings an already running MainActivity to the front instead
            // of stacking a new instance.
            mainActivityIntent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
            var pendingIntent = PendingIntent.GetActivity(context, 0, mainActivityIntent, 0);

            #endregion

            #region make notification
            Notification notification;
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                Notification.Builder _builder = new Notification.Builder(context, ServiceNotificationChannel.MainNotificationChannel.ANDROID_CHANNEL_ID)
                    .SetContentTitle(title)
                    .SetContentText(subtitle)
                    .SetContentIntent(pendingIntent)
                    .SetSmallIcon(Resource.Drawable.notification_app_icon)
                    .SetAutoCancel(true);
                notification = _builder.Build();
                var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
                int _noti_id = ID;
                // Because the notification is posted here, every call updates the visible
                // notification directly, including the periodic progress refresh.
                notificationManager.Notify(_noti_id, notification);
            }
            else {
                Notification.Builder _builder = new Notification.Builder(context)
                    .SetContentTitle(title)
                    .SetContentText(subtitle)
                    .SetContentIntent(pendingIntent)
                    .SetSmallIcon(Resource.Drawable.notification_app_icon);
                notification = _builder.Build();
                var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;

                int _noti_id = ID;
                notificationManager.Notify(_noti_id, notification);
            }
            #endregion
            return notification;
        }
    }
}
