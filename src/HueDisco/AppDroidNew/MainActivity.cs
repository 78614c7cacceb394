/*
 * The main screen of the app. Its toolbar, side drawer and bottom navigation bar swap four pager
 * fragments, and four floating buttons start and stop the disco, strobe, beat and mood light
 * solutions kept by SolutionsBank. OnCreate hands asset-loading callbacks to the audio player and
 * effect nodes and starts a license check; failing results send the user to NoLicense. OnResume
 * adds the RedEventBus handlers to eventTokens and OnPause disposes that list, so those handlers
 * run only while the activity is in front. Button icons and tints follow solution state through
 * UpdateSolutionUiEvent, which OnResume publishes after restoring the current page.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Support.V7.App;
using Android.Runtime;
using Android.OS;
using Android.Widget;
using Android.Support.V7.Widget;
using Com.Lilarcor.Cheeseknife;
using System.CodeDom.Compiler;
using Android.Content;
using Android.Support.V4.Widget;
using Android.Views;
using MelnoVex.LibPortable.Debug;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.LightsModel.Events;
using Events;
using MelnoVex.LibPortable.LightsModel;
using Carbon;
using Android.Support.V4.App;
using Android.Support.Design.Widget;
using HueDisco.AppCorePortable;
using FabAnim = HueDisco.AppDroidNew.UserViews.FabAnim;

using UserViews;

namespace HueDisco.AppDroidNew
{
	/// <summary>
	/// Locked to portrait and not the launcher entry, so another activity has to start it.
	/// </summary>
	[Activity(Label = "Hue Disco", MainLauncher = false, Icon = "@mipmap/icon", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
	public class MainActivity : AppCompatActivity
	{
		/// <summary>
		/// Cheeseknife fills these fields from the inflated layout during OnCreate; before that
		/// call they are null.
		/// </summary>
		[InjectView(Resource.Id.mainToolbar)] Android.Support.V7.Widget.Toolbar toolbar;
		[InjectView(Resource.Id.drawer_layout)] DrawerLayout           drawer;
		[InjectView(Resource.Id.nav_view)]      Android.Support.Design.Widget.NavigationView      navigationView;   	
		[InjectView(Resource.Id.fabBpm)]        FabAnim	           fabBpm;     
		[InjectView(Resource.Id.fabStrobe)]     FabAnim	           fabStrobe;     	
		[InjectView(Resource.Id.fabDisco)]      FabAnim                fabDisco;     	
		[InjectView(Resource.Id.fabMood)]       FabAnim		       fabMood;
		[InjectView(Resource.Id.moodProgress)]  ImageView              moodProgressImageView;     	
		[InjectView(Resource.Id.bottom_navigation)] Android.Support.Design.Widget.BottomNavigationView bottomNavigation;

		/// <summary>
		/// Set true at the end of OnCreate and cleared by the first OnResume, so the auto-start
		/// settings run once per activity instance rather than on every resume.
		/// </summary>
		public bool AppBoot { get; private set; } 
		Android.Graphics.Color colorOff = new Android.Graphics.Color(153, 153, 153);
		Android.Graphics.Color colorOn = new Android.Graphics.Color(7, 149, 255);
		/// <summary>
		/// Pager index from 0 to 3. It survives pause and resume, so OnResume reopens the page the
		/// user left.
		/// </summary>
		int currentPage = 0;
		bool BPMrunning = false;
		bool StrobeRunning = false;
		/// <summary>
		/// True from OnResume to OnPause; navigateTo commits fragment transactions only while this
		/// holds.
		/// </summary>
		bool mainRunning;
		/// <summary>
		/// Attached to moodProgressImageView in OnResume and updated from MoodProgressEvent.
		/// </summary>
		CircularProgressDrawableSimple moodProgressDrawable;
		/// <summary>
		/// OnRequestPermissionsResult matches the literal 100, so the two must keep the same value.
		/// </summary>
		const int PERMISSION_REQUEST_RECORD_AUDIO = 100;

		/// <summary>
		/// Supplies the fragment for each page index used by GotoPage.
		/// </summary>
		HueDisco.AppDroidNew.Pager.MainFragmentPagerAdapter pagerAdapter;
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Subscribes this instance to BusProvider; OnDestroy removes it.
			BusProvider.Instance.Register(this);

			SetContentView(Resource.Layout.activity_main);
			// Must follow SetContentView, because the injected fields are looked up in the layout
			// that call inflates.
			Cheeseknife.Inject(this);

			// The two colors are the highlight and base colors of the mood ring.
			moodProgressDrawable = new CircularProgressDrawableSimple(GetColor(Resource.Color.progressHighlight), GetColor(Resource.Color.progressColor));


			// Registers a player only when none exists yet, so a recreated activity reuses the one
			// already in the locator.
			if (!MelnoVex.LibPortable.Services.ServiceLocator.Contains<MelnoVex.LibPortable.AudioPlayerCarbon.IAudioPlayerCarbon>())
				MelnoVex.LibPortable.Services.ServiceLocator.Register<MelnoVex.LibPortable.AudioPlayerCarbon.IAudioPlayerCarbon>(new CoreSharedLibrary.AudioPlayer.BassAudioPlayer());

			// Static hooks pointing at this instance: the audio player opens sound assets and the
			// effect player reads text assets through this activity.
			CoreSharedLibrary.AudioPlayer.BassAudioPlayer.GetStreamFunc = GetAssetStreamFunc;
			Carbon.Nodes.Nodes.Effects.SingleFxItemPlayer.GetTextStreamFunc = GetAssetTextFile;

			// This local shadows the injected field, but both refer to the same view id.
			var toolbar = (Android.Support.V7.Widget.Toolbar)FindViewById(Resource.Id.mainToolbar);
			SetSupportActionBar(toolbar);
			SupportActionBar.SetTitle(BUILD_CONFIG.SHOW_DEBUG_INFO ? Resource.String.hue_disco_pro : Resource.String.hue_disco_plus);

			var lightsModel = AppCore.Instance.LightModel;
			Dlog.v("Randomized Lights in MainActivity", lightsModel.RandomizedActiveLights);

			pagerAdapter = new HueDisco.AppDroidNew.Pager.MainFragmentPagerAdapter();

			if (drawer != null)
			{
				// The toggle links the drawer to the toolbar's home button; SyncState makes its
				// icon match the drawer's current open or closed state.
				ActionBarDrawerToggle toggle = new ActionBarDrawerToggle(
					this, 
					drawer, 
					toolbar, 
					Resource.String.navigation_drawer_open,
					Resource.String.navigation_drawer_close
					);

				drawer.SetDrawerListener(toggle);
				toggle.SyncState();
			}

			// setup bottom nav
			bottomNavigation.NavigationItemSelected += BottomNavigation_NavigationItemSelected;
			// Turns off the bar's shift mode so it does not use shifting item layout.
			HueDisco.AppDroidNew.Utils.BottomNavigationExtension.SetShiftMode(bottomNavigation, false, false);

			// fire light model update event
			BusProvider.Instance.Post(new UpdateActiveGroupsEvent());

			// slide  out menu
			navigationView.NavigationItemSelected += NavigationView_NavigationItemSelected;

			SetupFabClickListeners();

			ApplicationStart.Instance.Init();

			// Zalsatia Flow..
			eventTokens += RedEventBus.Instance.Subscribe<ZalsatiaLib2.Events.ZalsatiaEvent2>(OnLicenseResponse);
			// Subscribing before Check makes sure the response event is not missed. The token goes
			// into eventTokens, which OnPause disposes.
			zalsatia = new ZalsatiaLib2.Zalsatia2(this);
			var etcdata = new Zalsatia.Data();
			zalsatia.Check(etcdata.Salt, etcdata.Yek);

			AppBoot = true;
		}

		/// <summary>
		/// License result handler. It returns early if the activity is already finishing. OK only
		/// logs; CONFIG_FAIL and DONT_ALLOW both show a snackbar on the UI thread, open NoLicense
		/// and close this activity. Any other state is ignored.
		/// </summary>
		void OnLicenseResponse(ZalsatiaLib2.Events.ZalsatiaEvent2 e)
		{
			if (IsFinishing)
				return;

			if (e.State == ZalsatiaLib2.Events.ZalsatiaEvent2.Flow.OK)
			{
				Dlog.v("All", "Ok!");
			}

			if (e.State == ZalsatiaLib2.Events.ZalsatiaEvent2.Flow.CONFIG_FAIL)
			{
				// The snackbar goes through RunOnUiThread because the handler can run off the UI
				// thread.
				RunOnUiThread(() =>
				{
					Snackbar.Make(toolbar, "License check config error?", Snackbar.LengthLong).Show();
				});	

				var intent = new Intent(this, typeof(NoLicense));
				StartActivity(intent);
				Finish();
			}

			if (e.State == ZalsatiaLib2.Events.ZalsatiaEvent2.Flow.DONT_ALLOW)
			{
				RunOnUiThread(() =>
				{
					Snackbar.Make(toolbar, "License check failed? Don't allow", Snackbar.LengthLong).Show();
				});	
					
				var intent = new Intent(this, typeof(NoLicense));
				StartActivity(intent);
				Finish();
			}
		}

		protected override void OnStart()
		{
			base.OnStart();
		}

		/// <summary>
		/// Builds a BASS stream that reads the asset through StreamAssetWrapper in buffered mode,
		/// adding the Loop flag when loopState is true. It returns the BASS handle, which BASS sets
		/// to 0 when it cannot create the stream.
		/// </summary>
		public int GetAssetStreamFunc(string filePath, bool loopState)
		{
			var stream = 0;
			ManagedBass.BassFlags bf = (loopState) ? (ManagedBass.BassFlags.Loop | ManagedBass.BassFlags.Default) : ManagedBass.BassFlags.Default;
			var assetWrapper = new HueDisco.AppDroidNew.BassExtensions.StreamAssetWrapper(filePath, Assets);
			stream = ManagedBass.Bass.CreateStream(ManagedBass.StreamSystem.Buffer, bf, assetWrapper, IntPtr.Zero);
			Dlog.v("AssetsStream", stream);
			return stream;
		}

		/// <summary>
		/// If FxFilesCache already holds the path, that text is returned without touching the
		/// assets. Otherwise the whole asset is read as text.
		/// </summary>
		public string GetAssetTextFile(string filePath)
		{
			Dlog.v("filePath", filePath);

			if (LorsaLia.Carbon.FxFilesCache.Cache.ContainsKey(filePath))
			{
				Dlog.v("FxFile", "read from cache");
				return LorsaLia.Carbon.FxFilesCache.Cache[filePath];	
			}

			var stream = Assets.Open(filePath);
			var reader = new System.IO.StreamReader(stream);
			string result = reader.ReadToEnd();
			reader.Close();
			stream.Close();

			return result;
		}

		/// <summary>
		/// Maps the four bottom navigation items to pages 0 to 3; any other id leaves the page
		/// unchanged.
		/// </summary>
		protected void BottomNavigation_NavigationItemSelected(object sender, BottomNavigationView.NavigationItemSelectedEventArgs e)
		{
			switch (e.Item.ItemId)
			{
				case Resource.Id.navigation_home:
					GotoPage(0);
					break;
				case Resource.Id.navigation_dashboard:
					GotoPage(1);
					break;
				case Resource.Id.navigation_notifications:
					GotoPage(2);
					break;
				case Resource.Id.navigation_discover:
					GotoPage(3);
					break;
			}
		}

		/// <summary>
		/// Records the page, swaps in its fragment and shows the buttons for it. Page 1 gets the
		/// favorites title; every other page gets the build-dependent app title.
		/// </summary>
		private void GotoPage(int index)
		{
			currentPage = index;
			navigateTo(pagerAdapter.GetPage(index));
			updateFabsToPage(index);

			if (currentPage == 1)
				SupportActionBar.SetTitle(Resource.String.my_favorites);
			else
				SupportActionBar.SetTitle(BUILD_CONFIG.SHOW_DEBUG_INFO ? Resource.String.hue_disco_pro : Resource.String.hue_disco_plus);
		}

		/// <summary>
		/// The replace transaction is built every time but committed only while mainRunning. A call
		/// made while paused is dropped, and OnResume calls GotoPage again.
		/// ExecutePendingTransactions applies the commit at once, so IsAdded is already true before
		/// ShowCorrectSubFragment runs.
		/// </summary>
		private void navigateTo(Android.Support.V4.App.Fragment fragment)
		{
			var ft = SupportFragmentManager.BeginTransaction();
			ft.Replace(Resource.Id.fragmentContainer, fragment);		

			if (mainRunning)
			{
				ft.Commit();
				SupportFragmentManager.ExecutePendingTransactions();
				if (fragment is Fragments.IShowCorrectSubFragment && fragment.IsAdded)
				{
					((Fragments.IShowCorrectSubFragment)fragment).ShowCorrectSubFragment();
				}
			}
		}

		protected override void OnPause()
		{
			// Cleared before anything else, so navigation triggered during the pause does not
			// commit a transaction.
			mainRunning = false;

			fabBpm.ClearAnimation ();
			fabStrobe.ClearAnimation ();
			fabDisco.ClearAnimation ();
			fabMood.ClearAnimation ();

			base.OnPause();
			// Disposes every bus subscription, including the license one made in OnCreate.
			eventTokens.Dispose();

			// BASS recording and output are freed only when nothing is playing, so playback that
			// is running keeps going in the background.
			if (!AppCore.Instance.NowPlaying.IsPlaying)
			{
				ManagedBass.Bass.RecordFree();
				ManagedBass.Bass.Free();	
			}
		}

		protected override void OnResume()
		{
			base.OnResume();

			// Crash reporting is registered on every resume when the build flag allows it.
			if (BUILD_CONFIG.USE_HOCKEYCRASHMANAGER)
				global::HockeyApp.Android.CrashManager.Register(this, HockeyApp.ID);

			mainRunning = true;

			// Subscriptions are added again on each resume, matching the dispose in OnPause.
			eventTokens += RedEventBus.Instance.Subscribe<UpdateSolutionUiEvent>(OnUpdateUiEvent);
			eventTokens += RedEventBus.Instance.Subscribe<CloseStrobeSheetEvent>(OnCloseStrobe);
			eventTokens += RedEventBus.Instance.Subscribe<MoodProgressEvent>(OnMoodProgress);
			eventTokens += RedEventBus.Instance.Subscribe<Events.StartMoodThemeByIndexEvent>(StartMoodByIndex);
			eventTokens += RedEventBus.Instance.Subscribe<Events.StartDiscoThemeByIndexEvent>(StartDiscoByIndex);
			eventTokens += RedEventBus.Instance.Subscribe<Events.StartStrobeThemeByIndexEvent>(StartStrobeByIndex);
			eventTokens += RedEventBus.Instance.Subscribe<Events.StartBeatsThemeByIndexEvent>(StartBeatsByIndex);
			eventTokens += RedEventBus.Instance.Subscribe<CreateNewThemeEvent>(CreateNewTheme);
			eventTokens += RedEventBus.Instance.Subscribe<EditThemesEvent>(EditTheme);
			eventTokens += RedEventBus.Instance.Subscribe<CoreSharedLibrary.AudioRecorder.Events.MicStatusEvent>(MicStatusEventUpdate);

			moodProgressImageView.SetImageDrawable(moodProgressDrawable);
			// Starts the ring full at 100 until a MoodProgressEvent reports a value.
			moodProgressDrawable.Progress = 100;

			// Restores the page first. The auto-start block below may then move to page 1 for
			// mood.
			GotoPage(this.currentPage);

			// On the first resume after creation, applies the auto-start settings. Disco may also
			// need the record permission request in startStopDisco.
			if (AppBoot)
			{
				if (AppCore.Instance.SettingsModel.AutoStartDisco)
					startStopDisco();
				
				if (AppCore.Instance.SettingsModel.AutoStartMood)
				{
					startStopMood();
					GotoPage(1);
				}

				AppBoot = false;
			}

			// update all fabs
			RedEventBus.Instance.Publish(new UpdateSolutionUiEvent());
		}

		void MicStatusEventUpdate(CoreSharedLibrary.AudioRecorder.Events.MicStatusEvent e)
		{
		}

		/// <summary>
		/// The update is posted to the main looper so the drawable changes on the UI thread.
		/// </summary>
		void OnMoodProgress(MoodProgressEvent e)
		{
			using (var h = new Handler(Looper.MainLooper))
			{
				h.Post(() =>
					{
						moodProgressDrawable.Progress = e.Progress;
					});
			}

		}

		/// <summary>
		/// Each button shows a red stop look while its solution is active and its idle icon and
		/// tint otherwise. The mood button is left as it is while no mood solution has been chosen.
		/// </summary>
		public void OnUpdateUiEvent(UpdateSolutionUiEvent e)
		{
			if (LorsaLia.Carbon.SolutionsBank.Instance.solution_Disco.Active)
			{
				fabDisco.SetImageResource (Resource.Drawable.ic_stop_white_48dp);
				fabDisco.BackgroundTintList = new Android.Content.Res.ColorStateList (new [] {new int[] {}}, new [] {GetColor(Resource.Color.red)});

			}
			else
			{
			
				fabDisco.SetImageResource (Resource.Drawable.ic_speaker_white_48dp);
				fabDisco.BackgroundTintList = new Android.Content.Res.ColorStateList (new [] {new int[] {}}, new [] {GetColor(Resource.Color.primaryColor)});
			}

			if (LorsaLia.Carbon.SolutionsBank.Instance.solution_Strobe.Active)
			{
				fabStrobe.SetImageResource (Resource.Drawable.ic_strobe_white_48dp);
				fabStrobe.BackgroundTintList = new Android.Content.Res.ColorStateList (new [] {new int[] {}}, new [] {GetColor(Resource.Color.red)});

			}
			else
			{
				fabStrobe.SetImageResource (Resource.Drawable.ic_no_strobe_white_48dp);
				fabStrobe.BackgroundTintList = new Android.Content.Res.ColorStateList (new [] {new int[] {}}, new [] {GetColor(Resource.Color.attentionColor)});
			}

			if (LorsaLia.Carbon.SolutionsBank.Instance.solution_Beat.Active)
			{
				fabBpm.SetImageResource (Resource.Drawable.ic_stop_white_48dp);
				fabBpm.BackgroundTintList = new Android.Content.Res.ColorStateList (new [] {new int[] {}}, new [] {GetColor(Resource.Color.red)});
			}
			else
			{
				fabBpm.SetImageResource (Resource.Drawable.ic_bolt_white_48dp);
				fabBpm.BackgroundTintList = new Android.Content.Res.ColorStateList (new [] {new int[] {}}, new [] {GetColor(Resource.Color.attentionColor)});
			}

			if (AppCore.Instance.MoodManagerModel.CurrentMoodSolution != null)
			{
				if (AppCore.Instance.MoodManagerModel.CurrentMoodSolution.Active)
				{
					fabMood.SetImageResource (Resource.Drawable.ic_stop_white_48dp);
					fabMood.BackgroundTintList = new Android.Content.Res.ColorStateList (new [] {new int[] {}}, new [] {GetColor(Resource.Color.red)});
				}
				else
				{
					fabMood.SetImageResource (Resource.Drawable.ic_speaker_white_48dp);
					fabMood.BackgroundTintList = new Android.Content.Res.ColorStateList (new [] {new int[] {}}, new [] {GetColor(Resource.Color.primaryColor)});
				}
			}
		}

		private void SetupFabClickListeners(){
			fabBpm.Click += (object sender, EventArgs e) => {
				startStopBeats();
			};

			fabStrobe.Click += (object sender, EventArgs e) => {
				startStopStrobe();
			};

			fabDisco.Click += (object sender, EventArgs e) => {
				startStopDisco();
			};

			fabMood.Click += (object sender, EventArgs e) => {
				startStopMood();
			};
		}

		/// <summary>
		/// Stopping mood calls StopAll, which stops every solution, not just mood. When starting
		/// with no mood chosen yet, the color gradient solution and its index become the default.
		/// </summary>
		private void startStopMood()
		{
			if (AppCore.Instance.MoodManagerModel.CurrentMoodSolution != null && AppCore.Instance.MoodManagerModel.CurrentMoodSolution.Active)
			{
				SolutionsBank.Instance.StopAll();
			}
			else
			{
				if (AppCore.Instance.MoodManagerModel.CurrentMoodSolution == null)
				{
					AppCore.Instance.MoodManagerModel.CurrentMoodSolution = SolutionsBank.Instance.solution_ColorGradient;
					AppCore.Instance.MoodManagerModel.CurrentMoodSolutionIndex = SolutionsBank.Instance.IndexColorGradient;
				}

				SolutionsBank.Instance.StartByIndex(AppCore.Instance.MoodManagerModel.CurrentMoodSolutionIndex);
			}
		}

		/// <summary>
		/// e.Index selects a mood theme, and the theme's SolutionIndex picks the solution. For a
		/// user-made theme, its colors, name and random-order flag are copied into the shared user
		/// palette solution: the first palette node tagged Colors and the node named User Palette.
		/// If that solution is already running, only a UI refresh is published; otherwise it is
		/// started. A built-in theme is started by its index.
		/// </summary>
		private void StartMoodByIndex(Events.StartMoodThemeByIndexEvent e)
		{
			var index = AppCore.Instance.ThemesModel.MoodThemes [e.Index].SolutionIndex;
			AppCore.Instance.MoodManagerModel.CurrentMoodSolution = SolutionsBank.Instance.GetSolutionByIndex(index);
			AppCore.Instance.MoodManagerModel.CurrentMoodSolutionIndex = index;
			RedEventBus.Instance.Publish(new global::Events.EventMoodThemeViewerToDetail()
				{
				});
			
			if (AppCore.Instance.ThemesModel.MoodThemes[e.Index].UserGenerated)
			{
				var palette = (Carbon.Nodes.Color.NodePalette)SolutionsBank.Instance.solution_UserPalette.GetNodesByTypeAndTagName<Carbon.Nodes.Color.NodePalette>("Colors")[0];
				palette.Colors = ((HueDisco.AppCorePortable.ModelThemes.ThemeUserPalette)AppCore.Instance.ThemesModel.MoodThemes[e.Index]).Colors;
				AppCore.Instance.MoodManagerModel.CurrentMoodName = ((HueDisco.AppCorePortable.ModelThemes.ThemeUserPalette)AppCore.Instance.ThemesModel.MoodThemes [e.Index]).Name;

				var userPalette = (Carbon.Nodes.Nodes.HueDisco.NodeMoodPalette)SolutionsBank.Instance.solution_UserPalette.GetNodeByName("User Palette");
				userPalette.PickRandom = ((HueDisco.AppCorePortable.ModelThemes.ThemeUserPalette)AppCore.Instance.ThemesModel.MoodThemes[e.Index]).PickOrderRandomly;

				if (SolutionsBank.Instance.solution_UserPalette.Active)
				{
					Dlog.v("push", "UpdateSolutionUiEvent");
					RedEventBus.Instance.Publish(new UpdateSolutionUiEvent());
				}
				else
				{
					Dlog.v("start", "StartUserPalette()");
					SolutionsBank.Instance.StartUserPalette();
				}
			}
			else
			{
				AppCore.Instance.MoodManagerModel.CurrentMoodName = SolutionsBank.Instance.GetSolutionByIndex(index).Name;
				SolutionsBank.Instance.StartByIndex(index);
			}
		}

		/// <summary>
		/// Stores the chosen disco theme. If disco is already active only a UI refresh is
		/// published; otherwise disco starts.
		/// </summary>
		private void StartDiscoByIndex(Events.StartDiscoThemeByIndexEvent e)
		{
			AppCore.Instance.CurrentDiscoThemeIndex = (int)e.Index;
			if (SolutionsBank.Instance.solution_Disco.Active)
			{
				RedEventBus.Instance.Publish(new UpdateSolutionUiEvent());	
			}
			else
			{				
				LorsaLia.Carbon.SolutionsBank.Instance.StartDisco();
			}
		}

		private void StartStrobeByIndex(Events.StartStrobeThemeByIndexEvent e)
		{
			AppCore.Instance.CurrentStrobeThemeIndex = (int)e.Index;
			if (SolutionsBank.Instance.solution_Strobe.Active)
			{
				RedEventBus.Instance.Publish(new UpdateSolutionUiEvent());	
			}
			else
			{				
				LorsaLia.Carbon.SolutionsBank.Instance.StartStrobe();
			}
		}

		private void StartBeatsByIndex(Events.StartBeatsThemeByIndexEvent e)
		{
			AppCore.Instance.CurrentBeatThemeIndex = (int)e.Index;
			// Before applying the theme, the first beats node in the beat solution is set to color
			// fade mode.
			SolutionsBank.Instance.solution_Beat.GetNodesByType<Carbon.Nodes.Nodes.HueDisco.NodeBeats>()[0].BeatMode = Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.COLORFADE;


			if (SolutionsBank.Instance.solution_Beat.Active)
			{
				RedEventBus.Instance.Publish(new UpdateSolutionUiEvent());	
			}
			else
			{				
				LorsaLia.Carbon.SolutionsBank.Instance.StartBeat();
			}
		}

		/// <summary>
		/// When beats are active and the AutoStartDiscoAfterBPMStrobe setting is on, the press goes
		/// to startStopDisco instead of StopAll. When they are active without that setting,
		/// everything stops. When they are inactive, beats start.
		/// </summary>
		private void startStopBeats()
		{
			bool active = LorsaLia.Carbon.SolutionsBank.Instance.solution_Beat.Active;

			if (active == true && AppCore.Instance.SettingsModel.AutoStartDiscoAfterBPMStrobe) // turn off and start disco
			{	
				startStopDisco();
			}
			else if (active)
			{
				LorsaLia.Carbon.SolutionsBank.Instance.StopAll();
			}
			else
			{			
				LorsaLia.Carbon.SolutionsBank.Instance.StartBeat();
			}
		}

		/// <summary>
		/// Same three-way choice as startStopBeats, applied to the strobe solution.
		/// </summary>
		private void startStopStrobe()
		{		
			bool active = LorsaLia.Carbon.SolutionsBank.Instance.solution_Strobe.Active;

			if (active == true && AppCore.Instance.SettingsModel.AutoStartDiscoAfterBPMStrobe) // turn off and start disco
			{	
				startStopDisco();
			}
			else if (active)
			{
				LorsaLia.Carbon.SolutionsBank.Instance.StopAll();
			}
			else
			{			
				LorsaLia.Carbon.SolutionsBank.Instance.StartStrobe();
			}
		}

		/// <summary>
		/// Closing the strobe sheet toggles strobe through the same path as its button.
		/// </summary>
		void OnCloseStrobe(global::Events.CloseStrobeSheetEvent e)
		{
			startStopStrobe();
		}
			

		/// <summary>
		/// Disco needs audio recording. Without it, a permission request is made on API 23 and
		/// above; below that, nothing happens.
		/// </summary>
		private void startStopDisco()
		{
			if (ApplicationStart.Instance.IsAudioRecordingEnabled())
			{
				if (LorsaLia.Carbon.SolutionsBank.Instance.solution_Disco.Active)
				{
					Dlog.v("Voor playstop", "Active!");
					LorsaLia.Carbon.SolutionsBank.Instance.StopAll();
				}
				else
				{
					Dlog.v("Voor playstop", "NOT Active!");
					LorsaLia.Carbon.SolutionsBank.Instance.StartDisco();
				}
			}
			else
			{
				if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.M)
				{
					RequestRecordPermission();
				}					
			}
		}

		void RequestRecordPermission()
		{
			RequestPermissions(new[] { Android.Manifest.Permission.RecordAudio }, PERMISSION_REQUEST_RECORD_AUDIO);
		}

		/// <summary>
		/// A grant for request 100 retries startStopDisco, which now finds recording enabled. A
		/// denial or an empty result array shows a snackbar.
		/// </summary>
		public async override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
		{
			switch (requestCode)
			{
				case 100:
						if (grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
						{ 
							startStopDisco();
						}
						else
						{
							Snackbar failureSnack = Snackbar.Make(toolbar, "Record permission is denied. Disco won't work :(", Snackbar.LengthShort);
							failureSnack.Show();
						}
				break;
			}
		}

		private void StopAll()
		{
			LorsaLia.Carbon.SolutionsBank.Instance.StopAll();		
		}

		/// <summary>
		/// After stopping, the lights-on event is posted after 1000 ms through a Handler on the
		/// calling thread's looper.
		/// </summary>
		private void StopAllAndLightsOn()
		{
			LorsaLia.Carbon.SolutionsBank.Instance.StopAll();

			var handler = new Handler();
			handler.PostDelayed(() => {
				BusProvider.Instance.Post(new AllSelectedLightsBackToOnEvent());
			}, 1000);		
		}

		/// <summary>
		/// Same as StopAllAndLightsOn, but it posts the lights-off event after the 1000 ms delay.
		/// </summary>
		private void StopAllAndLightsOff()
		{
			LorsaLia.Carbon.SolutionsBank.Instance.StopAll();

			var handler = new Handler();
			handler.PostDelayed(() => {
				BusProvider.Instance.Post(new AllSelectedLightsToOffEvent());
			}, 1000);		
		}
			
		/// <summary>
		/// Page 0 shows the beat, strobe and disco buttons with 0, 50 and 100 ms delays. Page 1
		/// shows only the mood button, and its progress ring appears when that animation ends. The
		/// ring is hidden right away on any other page.
		/// </summary>
		private void updateFabsToPage(int currentPage)
		{
			if (currentPage == 0)
				fabBpm.ShowAnimated (0);
			else
				fabBpm.HideAnimated (0);

			if (currentPage == 0)
				fabStrobe.ShowAnimated (50);
			else
				fabStrobe.HideAnimated (0);
		
			if (currentPage == 0)
				fabDisco.ShowAnimated (100);
			else
				fabDisco.HideAnimated (0);

			if (currentPage == 1)
				fabMood.ShowAnimated (100, showMoodProgress);
			else
				fabMood.HideAnimated (0);

			if (currentPage != 1)
				moodProgressImageView.Visibility = ViewStates.Gone;		
		}

		/// <summary>
		/// Checks the page again because the user may have left page 1 before the mood button's
		/// show animation finished.
		/// </summary>
		private void showMoodProgress()
		{
			if (currentPage == 1)
				moodProgressImageView.Visibility = ViewStates.Visible;
		}


		public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.main, menu);
			return base.OnCreateOptionsMenu(menu);
		}
	
		/// <summary>
		/// Stops all solutions, schedules the lights back on, and opens ConnectActivity with the
		/// bridge search action. This activity then finishes.
		/// </summary>
		void FindNewBridge()
		{
			StopAllAndLightsOn();

			var intent = new Intent (this, typeof (ConnectActivity));
			intent.PutExtra ("action", "DOBRIDGESEARCH");
			StartActivity (intent);
			Finish ();
		}

		/// <summary>
		/// Handles the toolbar menu and always returns the base result. The sleep timer item
		/// returns false if the activity is finishing.
		/// </summary>
		public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Resource.Id.action_sleep_timer:
					{
						if (IsFinishing)
							return false;

						Dialogs.DialogSleepTimer.NewInstance().Show(FragmentManager, (Which) => 
							{
								// Choice 0 clears the timer; any other choice indexes TimeArray
								// for the duration.
								if (Which == 0) // clear
								{
									BusProvider.Instance.Post(new MelnoVex.LibPortable.SleepTimer.Events.StopSleepTimerEvent(HueDisco.AppCorePortable.SleepTimer.SleepTimerData.SleepTimerID));
								}
								else
								{
									BusProvider.Instance.Post(new MelnoVex.LibPortable.SleepTimer.Events.StartSleepTimerEvent(HueDisco.AppCorePortable.SleepTimer.SleepTimerData.TimeArray[Which], HueDisco.AppCorePortable.SleepTimer.SleepTimerData.SleepTimerID));
								}
							});	
					}
					break;

				case Resource.Id.action_colorEditor:
					var intent = new Intent (this, typeof (ColorEditorActivity));
					StartActivity (intent);
					break;

				case Resource.Id.action_manual:
					MelnoVex.LibPortable.Services.ServiceLocator.Resolve<MelnoVex.LibPortable.Util.IOpenUrl> ().Open ("http://docs.lightshow.example/manual-v3/");
					break;

				case Resource.Id.action_more_bridge:
					FindNewBridge();			
					break;

				case Resource.Id.action_all_stop:
					StopAll();
				break;

				case Resource.Id.action_all_stop_lights_on:
					StopAllAndLightsOn();
				break;

				case Resource.Id.action_all_stop_lights_off:
					StopAllAndLightsOff();
				break;

				case Resource.Id.action_send_email:
					sendEmail();
				break;

				case Resource.Id.action_audio_start:
					RequestRecordPermission();
					break;

				default:
					System.Console.WriteLine("Default case");
					break;
			}

			return base.OnOptionsItemSelected(item);
		}

		void sendEmail()
		{
			// Opens a feedback message whose body includes the readable app version.
			MelnoVex.LibPortable.Services.ServiceLocator.Resolve<MelnoVex.LibPortable.Email.IEmail>().SendText(new string[] {"feedback@lightshow.example"}, "Hue Disco Feedback", "My Feedback for Hue Disco:\n" + Utils.VersionHelper.GetReadableVersionString(this) + "\n \n");	
		}

		/// <summary>
		/// Handles the side drawer items; the drawer closes after any item, including ones not
		/// listed here.
		/// </summary>
		void NavigationView_NavigationItemSelected(object sender, Android.Support.Design.Widget.NavigationView.NavigationItemSelectedEventArgs e)
		{
			switch (e.MenuItem.ItemId)
			{
				case Resource.Id.dm_themes:
					{
						var intent = new Intent(this, typeof(ColorEditorActivity));
						StartActivity(intent);
					}
					break;
				case Resource.Id.dm_settings:
					{
						var intent = new Intent(this, typeof(SettingsActivity));
						StartActivity(intent);
					}
					break;
				case Resource.Id.dm_manual:
					{
						MelnoVex.LibPortable.Services.ServiceLocator.Resolve<MelnoVex.LibPortable.Util.IOpenUrl>().Open("http://docs.lightshow.example/manual-v3/");
					}
					break;
				case Resource.Id.dm_send_email:
					{
						sendEmail();
					}
					break;
				case Resource.Id.dm_tweet_to_developer:
					{
						MelnoVex.LibPortable.Services.ServiceLocator.Resolve<MelnoVex.LibPortable.Util.IOpenUrl>().Open("https://twitter.com/intent/follow?screen_name=lightshow_example");
					}
					break;
				case Resource.Id.dm_facebook_page:
					{
						MelnoVex.LibPortable.Services.ServiceLocator.Resolve<MelnoVex.LibPortable.Util.IOpenUrl>().Open("https://www.facebook.com/lightshow_example");
					}
					break;
			}

			drawer.CloseDrawers();
		}
			
		protected override void OnDestroy()
		{
			// Only the BusProvider registration is undone here; RedEventBus subscriptions are
			// released through eventTokens in OnPause.
			BusProvider.Instance.Unregister(this);
			base.OnDestroy();
		}

		/// <summary>
		/// Opens the color editor in create mode, passing the event's origin and mode, with a
		/// slide-from-top transition.
		/// </summary>
		public void CreateNewTheme(CreateNewThemeEvent e)
		{
			var intent = new Intent(this, typeof(ColorEditorActivity));
			intent.PutExtra(ColorEditorActivity.ACTION, ColorEditorActivity.NEW);
			intent.PutExtra(ColorEditorActivity.ORIGIN, e.Origin);
			intent.PutExtra(ColorEditorActivity.MODE, e.Mode);
			StartActivity(intent);
			OverridePendingTransition(Resource.Animation.slide_in_top, Resource.Animation.slide_out_top);
		}

		/// <summary>
		/// Opens the color editor in edit mode for the theme with the event's unique id, using the
		/// same transition.
		/// </summary>
		public void EditTheme(EditThemesEvent e)
		{
			var intent = new Intent(this, typeof(ColorEditorActivity));
			intent.PutExtra(ColorEditorActivity.ACTION, ColorEditorActivity.EDIT);
			intent.PutExtra(ColorEditorActivity.ORIGIN, e.Origin);
			intent.PutExtra(ColorEditorActivity.UNIQUEID, e.UniqueID);
			StartActivity(intent);
			OverridePendingTransition(Resource.Animation.slide_in_top, Resource.Animation.slide_out_top);
		}

		/// <summary>
		/// Collects the tokens from each RedEventBus subscription added with +=; one Dispose call
		/// in OnPause drops them all.
		/// </summary>
		MelnoVex.LibPortable.Redbus.EventTokenList eventTokens = new MelnoVex.LibPortable.Redbus.EventTokenList();

		/// <summary>
		/// Created in OnCreate and kept for the activity's life while the license check runs.
		/// </summary>
		ZalsatiaLib2.Zalsatia2 zalsatia;
	}
}
