// Stand-in for android.app's notifications: NotificationManager prints each posted or removed
// notification as one line, and a PendingIntent is what the host sends when a notification or one
// of its actions is tapped.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.StandIn;

namespace Android.App
{
	public sealed class Notification : Java.Lang.Object
	{
		internal string ChannelId, Title, Text;
		internal PendingIntent ContentIntent;
		internal bool AutoCancel;
		internal readonly List<Action> Actions = new List<Action>();

		public override string ToString() =>
			string.Join(" | ", new[] { Title, Text }.Where(s => !string.IsNullOrEmpty(s))) + string.Concat(Actions.Select(a => " [" + a.Title + "]"));

		public class Builder
		{
			readonly Notification notification = new Notification();

			public Builder(Context context) { }

			public Builder(Context context, string channelId) { notification.ChannelId = channelId; }

			public Builder SetContentTitle(string title) { notification.Title = title; return this; }

			public Builder SetContentText(string text) { notification.Text = text; return this; }

			public Builder SetContentIntent(PendingIntent intent) { notification.ContentIntent = intent; return this; }

			public Builder SetSmallIcon(int icon) => this;

			public Builder SetAutoCancel(bool autoCancel) { notification.AutoCancel = autoCancel; return this; }

			public Builder AddAction(Action action) { notification.Actions.Add(action); return this; }

			public Notification Build() => notification;
		}

		public class Action : Java.Lang.Object
		{
			public Action(int icon, string title, PendingIntent intent)
			{
				Title = title;
				Intent = intent;
			}

			internal string Title { get; }

			internal PendingIntent Intent { get; }
		}
	}

	public enum NotificationImportance
	{
		Low = 2,
		Default = 3,
		High = 4,
	}

	public sealed class NotificationChannel : Java.Lang.Object
	{
		/// <summary>
		/// The name and importance are dropped in this stub; on Android the channel keeps both, and
		/// the importance decides how its notifications are shown.
		/// </summary>
		public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; }

		public string Id { get; }
	}

	public sealed class NotificationManager : Java.Lang.Object
	{
		public static NotificationManager FromContext(Context context) => new NotificationManager();

		public void CreateNotificationChannel(NotificationChannel channel) => Host.Channel(channel.Id, true);

		public void DeleteNotificationChannel(string channelId) => Host.Channel(channelId, false);

		public void Notify(int id, Notification notification) => Host.Notify(id, notification);

		public void Cancel(int id) => Host.CancelNotification(id);

		public void CancelAll()
		{
			foreach (int id in Host.NotificationIds())
				Host.CancelNotification(id);
		}
	}

	public sealed class PendingIntent : Java.Lang.Object
	{
		readonly Intent intent;
		readonly bool service;

		PendingIntent(Intent intent, bool service)
		{
			this.intent = intent;
			this.service = service;
		}

		/// <summary>
		/// The requestCode and flags are ignored in this stub, so every call gives a separate
		/// PendingIntent; on Android, calls with a matching intent and request code share one, and
		/// the flags decide whether its extras are updated.
		/// </summary>
		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, int flags) => new PendingIntent(intent, false);

		public static PendingIntent GetService(Context context, int requestCode, Intent intent, int flags) => new PendingIntent(intent, true);

		internal void Send()
		{
			if (service)
				Host.StartService(intent);
			else
				Host.StartActivity(intent, null, -1);
		}
	}
}
