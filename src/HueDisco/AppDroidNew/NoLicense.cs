/*
 * Shows a screen with two actions. Retry starts the main activity again and closes this screen.
 * The email button hands a prefilled subject and body, including the app's readable version
 * string, to an email service taken from the service locator.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using Android.Text.Method;
using Android.Text;
using System;

namespace HueDisco.AppDroidNew
{
	[Activity(Label = "No License", MainLauncher = false, Icon = "@mipmap/icon", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class NoLicense : AppCompatActivity
	{
		AppBarLayout appbar;

		private Button buttonRetry;
		private Button buttonEmail;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.activity_no_license);


			buttonRetry = FindViewById<Button> (Resource.Id.buttonRetry);
			buttonRetry.Click += (object sender, System.EventArgs e) => {
				// Finishing after the start removes this screen from the back stack, so pressing
				// back on the main screen does not return here.
				var nextactivity = new Intent(this, typeof(MainActivity));
				this.StartActivity(nextactivity);
				this.Finish();
			};

			buttonEmail = FindViewById<Button> (Resource.Id.buttonEmail);
			buttonEmail.Click += (object sender, System.EventArgs e) => {
				string[] email = {
					"info@company.example"
				};
				var subject = "Hue Disco License Error";
				// The body embeds the line from GetReadableVersionString, shaped like "Version:
				// 2.1|C42", so the recipient can tell which build was running.
				string body = "My Feedback for Hue Disco:"+
							  "\n" + HueDisco.AppDroidNew.Utils.VersionHelper.GetReadableVersionString(this) +
							  "\n \n";
				MelnoVex.LibPortable.Services.ServiceLocator.Resolve<MelnoVex.LibPortable.Email.IEmail>().SendText(email, subject, body);
			};
		}



		protected override void OnResume()
		{
			base.OnResume();

		}

	}
}
