/*
 * Activity that lists other apps loaded from AppCore's VelsaRa data. OnCreate sets up a toolbar
 * whose up arrow acts as back, then starts an asynchronous load. When the load finishes,
 * createScreen inflates one row per listed app and labels each row's button OPEN or INSTALL.
 * Tapping a row launches the installed app or opens its store page.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.Models;
using MelnoVex.LibPortable.Debug;
using Square.Picasso;

namespace HueDisco.AppDroidNew
{
	[Activity(Label = "More 4 Hue", MainLauncher = false, Icon = "@drawable/ic_launcher", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class VelsaRa : AppCompatActivity
	{
		string currentAppTitle;
		LayoutInflater inflater;
		LinearLayout scrollLayout;
		List<HueApp> hueApps;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.velsara);

			Android.Support.V7.Widget.Toolbar toolbar = (Android.
				Support.V7.Widget.Toolbar)FindViewById(Resource.Id.toolbar2);

			SetSupportActionBar(toolbar);
			SupportActionBar.SetTitle(Resource.String.app_name);
			SupportActionBar.SetDisplayHomeAsUpEnabled(true);

			toolbar.NavigationClick += (object e, Android.Support.V7.Widget.Toolbar.NavigationClickEventArgs v) =>
			{
				Dlog.v("navigation", "click");
				OnBackPressed();
			};

			 // Used by createScreen to leave this app's own entry out of the list.
			 currentAppTitle = "Hue Disco";

			scrollLayout = FindViewById<LinearLayout>(Resource.Id.scrollCont);
			inflater = LayoutInflater.From(this);

			// The load is not awaited. The continuation only runs on failure, where it logs the
			// base exception's message.
			setupActivity().ContinueWith(
				t => Dlog.v("VelsaRa", "Loading the app list failed: " + t.Exception.GetBaseException().Message),
				System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);
		}

		protected override void OnResume() {
			base.OnResume();
		}

		/// <summary>
		/// The await resumes on the context that called it, so createScreen touches views on the
		/// same thread as OnCreate.
		/// </summary>
		async System.Threading.Tasks.Task setupActivity() {
			hueApps = await AppCore.Instance.VelsaRa.LoadDataAsync();
			Dlog.v("hueApps", hueApps);
			Dlog.v("hueApps count",hueApps.Count);
			createScreen();
		}

		void createScreen()
		{
			for (var i = 0;  i < hueApps.Count; i++)
			{
				var app = hueApps[i];

				// Hides this app's own entry and iOS-only entries.
				if (!app.title.Equals(currentAppTitle) && !app.iosOnly)
				{
					var item = inflater.Inflate(Resource.Layout.app_item_layout, scrollLayout, false);

					TextView title =
							item.FindViewById<TextView>(Resource.Id.appTitle);

					TextView desc =
							item.FindViewById<TextView>(Resource.Id.appDescription);

					ImageView image =
					   item.FindViewById<ImageView>(Resource.Id.appImage);

					Button button =
					   item.FindViewById<Button>(Resource.Id.buttonPlay);



					Picasso.With(this).Load(app.imgurl).Into(image);
					button.Text = isAppInstalled(app.packageUrlDroid) ? "OPEN" : "INSTALL";
					title.Text = app.title;
					desc.Text = app.description;
					// Stores the index into hueApps, not the row position, because skipped entries
					// leave gaps. For example, if entry 0 is skipped and entry 1 is shown, the
					// first row gets tag 1.
					item.Tag = i;
					item.Click += AppItemClicked;

					scrollLayout.AddView(item);

				}
			}
			scrollLayout.RequestLayout();
		}

		void AppItemClicked(object sender, System.EventArgs e)
		{
			Dlog.v("Item Clicked", sender);

			// Casts the sender to LinearLayout, so the root of app_item_layout must be a
			// LinearLayout.
			int i = (int)((LinearLayout)sender).Tag;
			Dlog.v("App url:", hueApps[i].packageUrlDroid);
			gotoStoreOrLaunchApp(hueApps[i].packageUrlDroid);
		}

        /// <summary>
        /// Installed packages are started through their launch intent. Otherwise a view intent
        /// opens the store page for the package.
        /// </summary>
        private void gotoStoreOrLaunchApp(string packageName)
        {
            if (isAppInstalled(packageName))
            {
                Intent LaunchIntent = PackageManager.GetLaunchIntentForPackage(packageName);
                StartActivity(LaunchIntent);
            }
            else
            {
                Intent i = new Intent(Intent.ActionView);
                if (BUILD_CONFIG.ISAMAZON_BUILD)
                {
                    i.SetData(Uri.Parse("amzn://apps/android?p=" + packageName));
                }
                else
                {
                    i.SetData(Uri.Parse("market://details?id=" + packageName));
                }
                StartActivity(i);
            }
        }

        /// <summary>
        /// A package counts as installed only if it has a launcher entry, so an installed package
        /// without one reports false.
        /// </summary>
        private bool isAppInstalled(string packageName)
        {
            Intent LaunchIntent = PackageManager.GetLaunchIntentForPackage(packageName);
            if (LaunchIntent != null )
                    return true;
            return false;
        }
        
	
	
	}
}
