/*
 * Waits for the app's solutions to load before opening MainActivity. If ApplicationStart already
 * reports them ready, it goes straight on. Otherwise it subscribes to loading events and shows
 * each percentage. At 100 it unsubscribes, starts MainActivity and finishes itself, so Back does
 * not return here.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using Events;

namespace HueDisco.AppDroidNew
{
	[Activity(Label = "Hue Disco", Icon = "@drawable/ic_launcher", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class SetupSolutionsActivity : AppCompatActivity
	{
		private TextView ConnectingText;
		private SubscriptionToken finishedToken;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.SetupSolutions);

			ConnectingText = FindViewById<TextView>(Resource.Id.connecting_loading);

			if (ApplicationStart.Instance.SolutionsReady)
			{
				startMainActivity();
				return;    //If inside ondestroy the event for solutions is already happened you need to go straight to main
			}

			// Events may arrive off the UI thread, so the work is posted to the main looper. The
			// null-token check skips posts still queued after unsubscribing here or in OnDestroy.
			finishedToken = RedEventBus.Instance.Subscribe<SolutionFinishedLoadingEvent>((obj) =>
			{
				new Handler(Looper.MainLooper).Post(() =>
				{
					//do work on ui thread here
					if (finishedToken == null)
						return;
					ConnectingText.SetText("Loading Graphs " + obj.Percentage, TextView.BufferType.Normal);

					if (obj.Percentage == 100)
					{
						RedEventBus.Instance.Unsubscribe(finishedToken);
						finishedToken = null;
						startMainActivity();
					}
				});

			});
		}

		/// <summary>
		/// Drops a subscription left open when the activity is destroyed before loading reached
		/// 100.
		/// </summary>
		protected override void OnDestroy()
		{
			if (finishedToken != null)
			{
				RedEventBus.Instance.Unsubscribe(finishedToken);
				finishedToken = null;
			}
			base.OnDestroy();
		}

		private string TAG = "SetupSolutionsActivity";

		private void startMainActivity()
		{
			Intent intent = new Intent(this, typeof(MainActivity));
			Dlog.v(TAG, "startMainActivity");
			StartActivity(intent);	
			Finish();
		}
	}
}
