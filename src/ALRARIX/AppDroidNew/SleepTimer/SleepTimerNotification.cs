/*
 * Builds the sleep timer notification, posts it under a fixed ID and returns it for
 * StartForeground. Tapping it reopens MainActivity, and its STOP action sends a SERVICESTOP intent
 * to the service type passed in.
 */
using System;
using Android.App;
using Android.Content;

using ALRARIX.AppDroidNew;

namespace ALRARIX.AppDroidNew.SleepTimer
{
    public class SleepTimerNotification
    {
        /// <summary>
        /// SleepTimerService enters the foreground with this ID, so each Notify call updates that
        /// notification in place.
        /// </summary>
        public static int ID = 9991;
        public static Notification MakeNotification(Context context, Type serviceType,string title, string subtitle)
        {
            #region goto app

            //build the main view intent
            var mainActivityIntent = new Intent(context.ApplicationContext, typeof(MainActivity));
            mainActivityIntent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
            var pendingIntent = PendingIntent.GetActivity(context, 0, mainActivityIntent, 0);

            #endregion

            #region stop base

            //build the base stop intent
            var stopIntent = new Intent(context.ApplicationContext, serviceType);
            // The action constant comes from SleepTimerService whatever serviceType is, so the
            // receiving service must handle that action string.
            stopIntent.SetAction(SleepTimerService.SERVICESTOP);
            var stopPendingIntent = PendingIntent.GetService(context, 0, stopIntent, 0);

            //the stop instructions
            Notification.Action action_Stop = new Notification.Action(Resource.Drawable.notification_stop, "STOP", stopPendingIntent);

            #endregion

            //make notification
            Notification.Builder _builder = new Notification.Builder(context)
                .SetContentTitle(title)
                .SetContentText(subtitle)
                .SetContentIntent(pendingIntent)
                .SetSmallIcon(Resource.Drawable.notification_icon)
                .AddAction(action_Stop);

            // Unlike the preset notification, this one has no branch for O and later, so the
            // builder gets no channel ID.
            Notification notification = _builder.Build();

            var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;

            int _noti_id = ID;

            notificationManager.Notify(_noti_id, notification);

            return notification;
        }
    }
}
