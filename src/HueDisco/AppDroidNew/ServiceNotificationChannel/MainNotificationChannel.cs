using Android.App;
using Android.Content;

namespace HueDisco.AppDroidNew.ServiceNotificationChannel
{
	/// <summary>
	/// The one notification channel that the player and sleep timer notifications post on (API 26
	/// and up); ApplicationStart deletes it again after a crash.
	/// </summary>
	public class MainNotificationChannel
	{
		public static readonly string ANDROID_CHANNEL_ID = "HueDiscoChannel";

		/// <summary>
		/// Creates the channel, or leaves the existing one as it is, and returns it.
		/// </summary>
		public static NotificationChannel GetNotificationChannel(Context context)
		{
			var channel = new NotificationChannel(ANDROID_CHANNEL_ID, "Hue Disco", NotificationImportance.Low);
			var manager = context.GetSystemService(Context.NotificationService) as NotificationManager;
			manager.CreateNotificationChannel(channel);
			return channel;
		}
	}
}
