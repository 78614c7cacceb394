/*
 * Opens a URL in whatever app handles VIEW for it, launched from the application context.
 */
using Android.App;
using Android.Content;
using Android.Net;
using System;
using MelnoVex.LibPortable.Util;

namespace MelnoVex.LibDroid.Util
{
	public class OpenUrl:IOpenUrl
	{
		public void Open(string url) {
			var uri = Android.Net.Uri.Parse(url);
			var intent = new Intent(Intent.ActionView, uri);
			// NewTask is required because the application context is not an activity.
			intent.SetFlags(ActivityFlags.NewTask);
			Application.Context.StartActivity(intent);
		}
    }
}
