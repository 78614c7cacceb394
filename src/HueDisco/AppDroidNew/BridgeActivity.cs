/*
 * Shows the bridge settings screen in portrait: it loads the BridgeSettings layout, makes the
 * layout's toolbar the action bar with an up arrow that acts like the back button, and opens with
 * the app bar collapsed.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Support.Design.Widget;

using HueDisco.AppCorePortable;
using MelnoVex.LibPortable.Debug;
using Events;
using MelnoVex.LibPortable.Redbus;
using System;
using Q42.HueApi;
using Q42.HueApi.ColorConverters;
using SkiaSharp;
using Carbon.Nodes.Color;
using SkiaSharp.Views.Android;

using HueDisco.AppDroidNew.Adapters;
using Color = Android.Graphics.Color;
using HueDisco.AppDroidNew.UserViews;

namespace HueDisco.AppDroidNew
{
	[Activity(Label = "Hue Bridge", MainLauncher = false, Icon = "@mipmap/icon", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class BridgeActivity : AppCompatActivity
	{
		private AppBarLayout appbar;
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.BridgeSettings);

			Android.Support.V7.Widget.Toolbar toolbar = (Android.Support.V7.Widget.Toolbar)FindViewById(Resource.Id.toolbar);
			// SupportActionBar below refers to this toolbar only after this call, so this step
			// must come first.
			SetSupportActionBar(toolbar);
			toolbar.SetTitle(Resource.String.app_name);
			this.SupportActionBar.SetDisplayHomeAsUpEnabled(true);

			// Tapping the up arrow runs the same path as the system back button.
			toolbar.NavigationClick += delegate { OnBackPressed(); };

			appbar = FindViewById<AppBarLayout>(Resource.Id.appbar);
			// The app bar starts collapsed on this screen.
			appbar.SetExpanded(false);
		}
	}
}
