// Stand-in for the HockeyApp crash reporting SDK: registering does nothing, no report is sent.
namespace HockeyApp.Android
{
	public static class CrashManager
	{
		public static void Register(global::Android.Content.Context context, string appId) { }
	}
}
