/*
 * Hands a plain-text message to any app that accepts ACTION_SEND of type message/rfc822, with
 * recipients, subject and body filled in.
 */
using Android.App;
using Android.Content;

using MelnoVex.LibPortable.Email;

namespace MelnoVex.LibDroid.Email
{
	public class Email : IEmail
	{
		public void SendText(string[] addresses, string subject, string body)
		{
		    Intent emailIntent = new Intent(Intent.ActionSend);
			emailIntent.PutExtra(Intent.ExtraEmail, addresses);
			emailIntent.PutExtra(Intent.ExtraSubject, subject);
			emailIntent.PutExtra(Intent.ExtraText, body);
    		emailIntent.SetType("message/rfc822");
    		// NewTask is required because the activity is started from the application context
    		// rather than from an Activity.
    		emailIntent.SetFlags(ActivityFlags.NewTask);
			Application.Context.StartActivity(emailIntent);
		}
	}
}
