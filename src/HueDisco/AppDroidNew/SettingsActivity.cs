/*
 * Shows three auto-start switches backed by the shared settings model from the app core. Tapping a
 * row only flips the matching model flag. The switches are written solely in the bus handler,
 * which copies all three flags into the views. The activity registers on the bus in OnCreate and
 * posts one settings-changed event at the end of setup, so the switches start out showing the
 * current values. It unregisters in OnDestroy.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using Com.Lilarcor.Cheeseknife;
using MelnoVex.LibPortable.EventBus;
using Android.Content.PM;
using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.Models;
using HueDisco.AppCorePortable.Models.Events;
using SupportToolbar = Android.Support.V7.Widget.Toolbar;

namespace HueDisco.AppDroidNew
{
	[Activity(Label = "Settings", MainLauncher = false, Icon = "@mipmap/icon", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
	public class SettingsActivity : AppCompatActivity
	{
		AppBarLayout appbar;

		[InjectView(Resource.Id.row_auto_start_disco)]
		View rowAutoStartDisco;
		[InjectView(Resource.Id.switch_auto_start_disco)]
		SwitchCompat switchAutoStartDisco;

		[InjectView(Resource.Id.row_auto_start_mood)]
		View rowAutoStartMood;
		[InjectView(Resource.Id.switch_auto_start_mood)]
		SwitchCompat switchAutoStartMood;


		[InjectView(Resource.Id.row_auto_start_disco_after_strobe_or_bpm)]
		View rowAutoStartDiscoAfterStrobeOrBPM;
		[InjectView(Resource.Id.switch_auto_start_disco_after_bpm_strobe)]
		SwitchCompat switchAutoStartDiscoAfterBPMStrobe;

		HueDisco.AppCorePortable.Models.SettingsModel settingsModel;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.activity_settings);

			// Injection has to run after SetContentView because it fills the attributed fields
			// from the inflated layout. The row click handlers below would otherwise hit null
			// fields.
			Cheeseknife.Inject(this);

			var toolbar = FindViewById<SupportToolbar>(Resource.Id.toolbar);
			SetSupportActionBar(toolbar);
			toolbar.SetTitle(Resource.String.settings_activity);
			SupportActionBar.SetDisplayHomeAsUpEnabled (true);

			toolbar.NavigationClick += (object sender, SupportToolbar.NavigationClickEventArgs e) =>
			{
				// When the home button is pressed, take the user back to the  activity
				OnBackPressed ();
			};

			appbar = (AppBarLayout) FindViewById (Resource.Id.appbar);
			appbar.SetExpanded (false);


			// Registration must come before the Post at the end of OnCreate. Otherwise this
			// activity's own handler misses that first event and the switches keep their layout
			// defaults.
			BusProvider.Instance.Register(this);

			settingsModel = AppCore.Instance.SettingsModel;

			rowAutoStartDisco.Click += (sender, e) =>
			{
				// Only the model changes here. The switch shows the new value once a
				// settings-changed event reaches onEvent.
				settingsModel.AutoStartDisco = !settingsModel.AutoStartDisco;
			};
			rowAutoStartMood.Click += (sender, e) =>
			{
				settingsModel.AutoStartMood = !settingsModel.AutoStartMood;
			};
			rowAutoStartDiscoAfterStrobeOrBPM.Click += (sender, e) =>
			{
				settingsModel.AutoStartDiscoAfterBPMStrobe = !settingsModel.AutoStartDiscoAfterBPMStrobe;	
			};


			BusProvider.Instance.Post(new SettingsModelChangedEvent());
		}

		protected override void OnResume()
		{
			base.OnResume();

			// Crash-reporting registration is gated by a build configuration flag and runs again
			// on every resume.
			if (BUILD_CONFIG.USE_HOCKEYCRASHMANAGER)
				global::HockeyApp.Android.CrashManager.Register(this, HockeyApp.ID);
		}

		protected override void OnDestroy()
		{
			// Unregistering stops the bus from calling onEvent on a destroyed activity whose views
			// are gone.
			BusProvider.Instance.Unregister(this);
			base.OnDestroy();
		}


		[MelnoVex.LibPortable.EventBus.Subscribe]
		public void onEvent(SettingsModelChangedEvent e)
		{
			switchAutoStartDisco.Checked = settingsModel.AutoStartDisco;
			switchAutoStartMood.Checked = settingsModel.AutoStartMood;
			switchAutoStartDiscoAfterBPMStrobe.Checked = settingsModel.AutoStartDiscoAfterBPMStrobe;	
		}

	}
}
