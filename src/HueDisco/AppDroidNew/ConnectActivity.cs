/*
 * Launcher activity that drives bridge discovery and pairing. It switches between three panels
 * (logo, bridge list and push-button countdown) and talks to the connection logic only through bus
 * events. It posts StartBridgeConnectFlow, StartFindNewBridgeEvent or ConnectToIP, and its
 * Subscribe methods react to progress, found-bridge and state events. It registers on the bus in
 * OnCreate and unregisters in OnDestroy. When the bridge reports AUTHENTICATED, it opens
 * SetupSolutionsActivity and finishes.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

using HueDisco.AppDroidNew.Adapters;
using MelnoVex.LibPortable.Bridge.Events;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Country;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Services;

namespace HueDisco.AppDroidNew
{
    [Activity(Label = "Hue Disco", MainLauncher = true, Icon = "@drawable/ic_launcher", Theme = "@style/AppTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ConnectActivity : AppCompatActivity
    {
		private string TAG = "ConnectActivity";
		/// <summary>
		/// Replaced whenever AccessPointsFoundEvent arrives. Its indexes match the list adapter
		/// positions used in the item click handler.
		/// </summary>
		List<HueBridgeDevice> bridgesIps = new List<HueBridgeDevice>();

		View LayoutSelectBridgeList, LayoutPushButton, LayoutLogoIntro;
		ProgressBar pbar;
		ListView bridgeList;
		/// <summary>
		/// The three keys accepted by setCurrentLayoutTo, each naming one panel.
		/// </summary>
		public static readonly string BRIDGELIST = "BRIDGELIST";
		public static readonly string PUSHBUTTON = "PUSHBUTTON";
		public static readonly string LOGOINTRO = "LOGOINTRO";
		TextView ConnectingText, TextViewSecondsLeft;
		Button buttonCustomIP;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Connect);


            //SET UP PRE CONNECTION SOLUTIONS
            ApplicationStart.Instance.PrepareSolutions();

            // Solution loading has already been started just above; PrepareSolutions ignores
            // repeat calls when this activity is recreated.
            LayoutSelectBridgeList = FindViewById(Resource.Id.LayoutSelectBridgeList);
            LayoutPushButton = FindViewById(Resource.Id.LayoutPushButton);
            LayoutLogoIntro = FindViewById(Resource.Id.LayoutLogoIntro);

            pbar = FindViewById<ProgressBar>(Resource.Id.pb);
            TextViewSecondsLeft = FindViewById<TextView>(Resource.Id.TextViewSecondsLeft);
            ConnectingText = FindViewById<TextView>(Resource.Id.ConnectingText);
            buttonCustomIP = FindViewById<Button>(Resource.Id.buttonCustomIP);

            // Skips the dialog if the activity is already finishing, since a dialog cannot be
            // shown on a finishing window.
            buttonCustomIP.Click += (object sender, System.EventArgs e) =>
            {
                //showIpDialog
                if (!IsFinishing)
                {
                    ShowCustomIpDialog();
                }
            };

            bridgeList = FindViewById<ListView>(Resource.Id.bridgeList);
            bridgeList.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
            {
                // The list position indexes bridgesIps directly, so the adapter must be built from
                // this same list.
                string ip = bridgesIps[e.Position].Ip;
                BusProvider.Instance.Post(new ConnectToIP(ip));
            };


            setCurrentLayoutTo(LOGOINTRO);

            // Registers before any event is posted below, so replies from the connect flow reach
            // this instance.
            BusProvider.Instance.Register(this);

            Toast.MakeText(this, "Connecting", ToastLength.Short).Show();

            // The extra "DOBRIDGESEARCH" forces a fresh bridge search. Any other value, or none,
            // starts the normal connect flow, posted 100 ms later on this thread's looper.
            string intentString = Intent.GetStringExtra("action");

            if (intentString != null && intentString.Equals("DOBRIDGESEARCH"))
            {
				Dlog.v(TAG, "DO BRIDGE SEARCH INTENT CALLED");
				setCurrentLayoutTo(LOGOINTRO);
				BusProvider.Instance.Post(new StartFindNewBridgeEvent());
            }
            else
            {
				var handler = new Handler();
				handler.PostDelayed(() => {
					BusProvider.Instance.Post(new StartBridgeConnectFlow());
				}, 100);
            }
        }

		[MelnoVex.LibPortable.EventBus.Subscribe]
		public void OnResult(EventConnectFlow e)
		{
            Show(e.Msg);
		}

        void Show(string msg)
        {
            ConnectingText.SetText(msg, TextView.BufferType.Normal);
        }

		/// <summary>
		/// Handles the same search request when an existing instance receives a new intent instead
		/// of being recreated. Other action values are ignored.
		/// </summary>
		protected override void OnNewIntent(Android.Content.Intent intent)
		{
			Dlog.v(TAG, "OnNewIntent!!!!");
			string intentString = intent.GetStringExtra("action");


			if (intentString != null)
			{
				if (intentString.Equals("DOBRIDGESEARCH"))
				{
					Dlog.v(TAG, "DO BRIDGE SEARCH INTENT CALLED");
					setCurrentLayoutTo(LOGOINTRO);
					BusProvider.Instance.Post(new StartFindNewBridgeEvent());
				}
			}  
		}

		protected override void OnResume() {
			Dlog.v(TAG, "OnResume()");
			base.OnResume();

			if (BUILD_CONFIG.USE_HOCKEYCRASHMANAGER) {
				global::HockeyApp.Android.CrashManager.Register(this, HockeyApp.ID);
			}

			// Every resume stops all running solutions, so nothing keeps playing while this screen
			// is in front.
			LorsaLia.Carbon.SolutionsBank.Instance.StopAll();
		}

		[MelnoVex.LibPortable.EventBus.Subscribe]
		public void OnResult(AccessPointsFoundEvent e)
		{
			// Shows the found bridges and lets the user pick one. The pick is handled by the
			// ItemClick handler set up in OnCreate.
			Show("Found more then one bridge");
			bridgesIps = e.Bridges;
			var adapter = new BridgeListAdapter(this, bridgesIps);
			bridgeList.Adapter = adapter;

			setCurrentLayoutTo(BRIDGELIST);
		}

		//Subscribe to event!
		[MelnoVex.LibPortable.EventBus.Subscribe]
		public void OnResult(BridgeStateEvent e)
		{
			Dlog.v(TAG, "Receiving: BridgeStateEvent");
			ServiceLocator.Resolve<MelnoVex.LibPortable.Threading.IThreadUtils>().DebugCurrentThread(TAG);

			Dlog.v(TAG, "State: " + e.CurrentState);

			// States not listed here change nothing on screen.
			switch (e.CurrentState)
			{
				case BridgeStateEvent.State.INIT:
					pbar.Progress = 0;
					setCurrentLayoutTo(PUSHBUTTON);
					break;
				case BridgeStateEvent.State.DEVICE_NOT_PREREGISTERED:
					Dlog.v(TAG, "Authentication Failed! Button not pressed?");

					ShowRetryDialog("Authentication Failed! Did you press the button?");
					break;
				case BridgeStateEvent.State.AUTHENTICATED:

					Toast.MakeText(this, "Bridge Connected!!", ToastLength.Short).Show();
					setCurrentLayoutTo(LOGOINTRO);
					startMainActivity();

					break;

				case BridgeStateEvent.State.CONNECT_ERROR:
					Toast.MakeText(this, "Bridge Connect Error!!", ToastLength.Short).Show();
					ShowRetryDialog("Bridge Connect Error!");
					break;

				case BridgeStateEvent.State.BRIDGE_NOT_FOUND:
					ShowRetryDialog("Could not find the Philips Hue bridge...\n\nIs wifi enabled?\nAre the phone and the Hue-bridge connected to the same network?");
					break;

				case BridgeStateEvent.State.WIFI_NOT_ENABLED:
					ShowNoWifiDialog();
					break;
			}
		}

		[MelnoVex.LibPortable.EventBus.Subscribe]
		public void OnResult(AuthenticateButtonNotPressed e)
		{
			// iterationPass drives both the progress bar and the countdown text. For example, pass
			// 12 shows "18 Seconds left".
			pbar.Progress = (int)e.iterationPass;
			TextViewSecondsLeft.SetText((30 - (int)e.iterationPass) + " Seconds left. Run!", TextView.BufferType.Normal);

			setCurrentLayoutTo(PUSHBUTTON);
		}

		/// <summary>
		/// For a known key, exactly one panel becomes visible. An unknown key hides all three.
		/// </summary>
		private void setCurrentLayoutTo(string StateIn)
		{
			Dlog.v(TAG, "setCurrentLayoutTo()");
			string id = StateIn;

			bool LOGOINTROVISIBLE = false;
			bool BRIDGELISTVISIBLE = false;
			bool PUSHBUTTONVISIBLE = false;

			if (id.Equals(LOGOINTRO))
			{
				LOGOINTROVISIBLE = true;
			}
			if (id.Equals(BRIDGELIST))
			{
				BRIDGELISTVISIBLE = true;
			}
			if (id.Equals(PUSHBUTTON))
			{
				PUSHBUTTONVISIBLE = true;
			}


			LayoutLogoIntro.Visibility = LOGOINTROVISIBLE ? ViewStates.Visible : ViewStates.Gone;
			LayoutSelectBridgeList.Visibility = BRIDGELISTVISIBLE ? ViewStates.Visible : ViewStates.Gone;
			LayoutPushButton.Visibility = PUSHBUTTONVISIBLE ? ViewStates.Visible : ViewStates.Gone;

		}

		/// <summary>
		/// Finish removes this activity from the back stack, so pressing back from the next screen
		/// does not return here.
		/// </summary>
		private void startMainActivity()
		{
            Dlog.v(TAG, "SetupSolutionsActivity");
            Intent intent = new Intent(this, typeof(SetupSolutionsActivity));
			StartActivity(intent);
			Finish();
		}
        
		protected override void OnDestroy()
		{
			base.OnDestroy();
			// Unregisters so the bus no longer delivers events to a destroyed activity.
			BusProvider.Instance.Unregister(this);
		}

		/// <summary>
		/// Exit ends the process. "Search Anyway" restarts the flow with IgnoreWifi set. Ok
		/// restarts the normal flow, which checks wifi again.
		/// </summary>
		private void ShowNoWifiDialog()
		{
			var dialog = new Android.Support.V7.App.AlertDialog.Builder(this);
			dialog.SetTitle("Connect to Bridge");
			dialog.SetMessage("Please enable wifi first, then press Ok");
			dialog.SetNeutralButton("Exit", (senderAlert, args) => {
				System.Environment.Exit(0);
			});

			dialog.SetNegativeButton("Search Anyway", (senderAlert, args) => {
				Toast.MakeText(this, "Retry!", ToastLength.Short).Show();
				setCurrentLayoutTo(LOGOINTRO);
				var b = new StartBridgeConnectFlow();
				b.IgnoreWifi = true;
				BusProvider.Instance.Post(b);
			});

			dialog.SetPositiveButton("Ok", (senderAlert, args) => {
				BusProvider.Instance.Post(new StartBridgeConnectFlow());			
			});

			Dialog noWifiDialog = dialog.Create();
			noWifiDialog.Show();
		}

		/// <summary>
		/// Not cancelable, so the user must exit, enter an IP or search again.
		/// </summary>
		private void ShowRetryDialog(string msg)
		{
			var dialog = new Android.Support.V7.App.AlertDialog.Builder(this);
			dialog.SetTitle("Connect to Bridge");
			dialog.SetMessage(msg);
			dialog.SetNeutralButton("Exit", (senderAlert, args) => {
				System.Environment.Exit(0);
			});

			dialog.SetNegativeButton("Custom IP", (senderAlert, args) => {
				ShowCustomIpDialog();		
			});

			dialog.SetPositiveButton("Search Again", (senderAlert, args) => {
				Toast.MakeText(this, "Retry!", ToastLength.Short).Show();
				setCurrentLayoutTo(LOGOINTRO);
				BusProvider.Instance.Post(new StartFindNewBridgeEvent());
			});
			dialog.SetCancelable(false);

			Dialog retryDialog = dialog.Create();
			retryDialog.Show();
		}

		/// <summary>
		/// Ok posts the typed text as it is in ConnectToIP. The dialog is not cancelable, so one of
		/// the three buttons must be chosen.
		/// </summary>
		private void ShowCustomIpDialog()
		{
			var dialog = new Android.Support.V7.App.AlertDialog.Builder(this);
			dialog.SetTitle("Custom ip:");

			EditText input = new EditText(this);
			dialog.SetView(input);
			dialog.SetNeutralButton("Exit", (senderAlert, args) => {
				System.Environment.Exit(0);
			});

			dialog.SetNegativeButton("Search Again", (senderAlert, args) => {
				Toast.MakeText(this, "Retry!", ToastLength.Short).Show();
				setCurrentLayoutTo(LOGOINTRO);
				BusProvider.Instance.Post(new StartFindNewBridgeEvent());
			});

			dialog.SetPositiveButton("Ok", (senderAlert, args) => {
				Toast.MakeText(this, "Connecting to: " + input.Text, ToastLength.Short).Show();
				BusProvider.Instance.Post(new ConnectToIP(input.Text));
			});

			dialog.SetCancelable(false);

			Dialog customIpDialog = dialog.Create();
			customIpDialog.Show();
		}
    }
}
