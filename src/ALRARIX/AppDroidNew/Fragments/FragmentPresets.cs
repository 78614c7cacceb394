/*
 * A home-screen fragment that shows every solution from SolutionsBank in a two-column grid, above
 * a now-playing bar. OnCreateView inflates the layout and wires the buttons: platform chooser,
 * help, the extra-apps screen, and tap, play and stop on the now-playing panel. These either call
 * AppCore or publish RedEventBus events carrying the current solution index, where -1 means
 * nothing is playing. OnResume subscribes to focus, UI-update and loading events, and OnPause
 * disposes those subscriptions, so those handlers run only while the fragment is resumed. When the
 * home screen gains focus, the bar is filled from the playing solution; play and stop visibility,
 * as well as the sleep timer text, are changed through the main looper.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

using AndroidX.RecyclerView.Widget;
using Square.Picasso;
using AndroidX.Fragment.App;
using LorsaLia.Carbon;
using Carbon.Nodes.AppRuntime.Events;
using Events;
using ALRARIX.AppDroidNew.Adapters;
using MelnoVex.LibPortable.Redbus;
using ALRARIX.AppDroidNew.Events;

using ALRARIX.AppCorePortable;
using LorsaLia.Carbon.TimeReconizer;
using MelnoVex.LibPortable.Debug;

using Android.Graphics.Drawables;
using MelnoVex.LibPortable.SleepTimer.Events;
using System.Reflection;
using Resource = global::ALRARIX.AppDroidNew.Resource;
using Carbon.Nodes.AppRuntime;
using Android.Graphics;
using AndroidX.Core.Content.Resources;
using AndroidX.AppCompat.App;

namespace ALRARIX.AppDroidNew.Fragments
{
    public class FragmentPresets : Fragment
    {

        /// <summary>
        /// Looked up from the same id as NowPlayingNowPlaying, so both refer to one view.
        /// </summary>
        private View NowPlayingView;
        private ImageView NowPlayingIcon;
        private TextView NowPlayingTitle;
        private ImageView NowPlayingButtonPlay;
        private ImageView NowPlayingButtonStop;

        /// <summary>
        /// The same bottombar view as the BottomBar local in OnCreateView; it is kept so its color
        /// can change on focus.
        /// </summary>
        public View NowPlayingBottombar { get; private set; }
        public View NowPlayingNowPlaying { get; private set; }



        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }
        /// <summary>
        /// The arguments Bundle is empty; the fragment reads all of its data from the AppCore and
        /// SolutionsBank singletons.
        /// </summary>
        public static FragmentPresets newInstance()
        {

            FragmentPresets fragment = new FragmentPresets();
            Bundle args = new Bundle();
            fragment.Arguments = args;

            return fragment;
        }

        RecyclerView presetRecyclerview;
        PresetsApapterRecyclerview presetsAdapter;




        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.mainactivityfragment, container, false);

            presetRecyclerview = view.FindViewById<RecyclerView>(Resource.Id.recyclerview);

            // Two columns, so the solutions fill the grid row by row, two per row.
            GridLayoutManager sglm = new GridLayoutManager(Activity, 2);

            presetRecyclerview.SetLayoutManager(sglm);
            // Without an item animator, NotifyDataSetChanged refreshes redraw the grid without
            // change animations.
            presetRecyclerview.SetItemAnimator(null);

            // The adapter is given the SolutionsBank list itself, so later NotifyDataSetChanged
            // calls redraw whatever that list holds at the time.
            presetsAdapter = new PresetsApapterRecyclerview(SolutionsBank.Instance.Solutions, Activity);
            presetRecyclerview.SetAdapter(presetsAdapter);

            Dlog.v("na", "presetsAdapter");

            // create a list of iAPs for Andriod
            Dlog.v("InApps", "*********************************");
            // Header row for the comma-separated lines the loop prints, one line per solution.
            Console.WriteLine("Product ID,Published State,Purchase Type,Auto Translate,Locale; Title; Description,Auto Fill Prices,Price,Pricing Template ID");

            // I know this loop is dooing something really dumb , but it was only a 1 time task
            foreach (var f in SolutionsBank.Instance.Solutions)
            {
                // The id is built from the name. For example, "Deep Sleep" becomes "DeepSleep",
                // then "iAP_DeepSleep", then "iap_deepsleep"; because ToLower runs last, the
                // prefix ends up lowercase too.
                string Id = f.Name;
                Id = Id.Replace(" ", string.Empty);

                Id = "iAP_" + Id;
                Id = Id.ToLower();

                // Fills the header's columns in order, using the solution name with a fixed suffix
                // for both the title and the description.
                string output = Id + ",published,managed_by_android,false,en_US; " + f.Name + " ALRARIX Scene; " + f.Name + " ALRARIX Scene,false,,4636363733147967693";
                Console.WriteLine(output);
            }

            Dlog.v("InApps", "End *********************************");


            // Set Button Actions
            View x = view.FindViewById<View>(Resource.Id.information_panel_more);

            // Casts the host to MainActivity, so hosting this fragment in any other activity
            // throws InvalidCastException when the panel is tapped.
            x.Click += delegate
            {
                var mActivity = ((MainActivity)Activity);
                mActivity.LightPlatformButtonAction();
            };


            var BottomBar = view.FindViewById<View>(Resource.Id.bottombar);


            TextView moreApps = (TextView)view.FindViewById(Resource.Id.velsara_button);

            // Three separate checks on the active platform. A platform other than these three
            // leaves the label text from the layout.
            if (AppCore.Instance.SmartConnector.ActiveType == MelnoVex.LibPortable.SmartLightsConnectors.SmartData.SmartPlatform.Ikea)
                moreApps.SetText("More Apps", TextView.BufferType.Normal);

            if (AppCore.Instance.SmartConnector.ActiveType == MelnoVex.LibPortable.SmartLightsConnectors.SmartData.SmartPlatform.Hue)
                moreApps.SetText("VelsaRa", TextView.BufferType.Normal);

            if (AppCore.Instance.SmartConnector.ActiveType == MelnoVex.LibPortable.SmartLightsConnectors.SmartData.SmartPlatform.Audio)
                moreApps.SetText("MoreApps", TextView.BufferType.Normal);


            // Help button
            View xMoreInfoButton = view.FindViewById<View>(Resource.Id.more_information_panel);

            xMoreInfoButton.Click += delegate
            {
                AppCore.Instance.SmartConnector.OpenHelp();
            };


            // MoreApps button
            View xButtonMorehue = view.FindViewById<View>(Resource.Id.information_panel_velsara);

            // Opens the VelsaRa activity from this fragment's activity.
            xButtonMorehue.Click += delegate
            {
                StartActivity(new Intent(Activity, typeof(VelsaRa)));
            };
            

            // NOWPLAYING

            NowPlayingBottombar = view.FindViewById<View>(Resource.Id.bottombar);
            NowPlayingNowPlaying = view.FindViewById<View>(Resource.Id.information_panel_nowplaying);

            NowPlayingView = view.FindViewById<View>(Resource.Id.information_panel_nowplaying);
            NowPlayingIcon = view.FindViewById<ImageView>(Resource.Id.now_playing_icon);
            NowPlayingTitle = view.FindViewById<TextView>(Resource.Id.now_playing_title);

            NowPlayingButtonPlay = view.FindViewById<ImageView>(Resource.Id.button_play);
            NowPlayingButtonStop = view.FindViewById<ImageView>(Resource.Id.button_stop);

            // Stays hidden until OnEventHomeFocusGain finds a solution index other than -1.
            NowPlayingView.Visibility = ViewStates.Gone;

            NowPlayingView.Click += delegate
            {

                // Only publishes the index; subscribers elsewhere carry out the move to the detail
                // view.
                int presetID = AppCore.Instance.NowPlaying.SolutionIndex;
                RedEventBus.Instance.Publish(new NowPlayingToDetailTransitionEvent(presetID));
                return;
            };

            NowPlayingButtonStop.Click += (sender, e) =>
            {
                // Stop is published only when a solution is loaded, so an index of -1 sends
                // nothing.
                if (AppCore.Instance.NowPlaying.SolutionIndex != -1)
                    RedEventBus.Instance.Publish(new StopPlayingSolution(AppCore.Instance.NowPlaying.SolutionIndex));
            };
            NowPlayingButtonPlay.Click += (sender, e) =>
            {
                bool isPaused = AppCore.Instance.NowPlaying.IsPaused;
                Dlog.v("NowplayingButtonPlay.Click", AppCore.Instance.NowPlaying.SolutionIndex);
                // Play republishes StartPlayingSolution with the current index; play and stop
                // visibility is updated later, through UpdatePlayButton.
                RedEventBus.Instance.Publish(new StartPlayingSolution(AppCore.Instance.NowPlaying.SolutionIndex));
            };

            // A build flag gives the bar a fixed green at first; OnEventHomeFocusGain later
            // replaces it with the solution's own color.
            if (BUILD_CONFIG.COLORNOWPLAYINGON)
                NowPlayingBottombar.SetBackgroundColor(Color.ParseColor("#7AAB47"));


            return view;
        }

        /// <summary>
        /// Each loading step redraws the whole grid, on the UI thread, because the adapter drives
        /// views.
        /// </summary>
        private void OnSolutionFinishedLoadingEvent(SolutionFinishedLoadingEvent e)
        {
            Activity.RunOnUiThread(new Action( () =>
            {
                Dlog.v("percentage", "Loading: " + e.Percentage + "%");
                presetsAdapter.NotifyDataSetChanged();
            }));
     
        }

        public void OnEventUpdateSolutionUiEvent(UpdateSolutionUiEvent e)
        {
            UpdatePlayButton();
        }

        /// <summary>
        /// Posts to the main looper, so it can be called from any thread. Exactly one of the two
        /// buttons is visible: when playing, stop is shown and play is hidden. Invisible keeps each
        /// button's space in the layout.
        /// </summary>
        private void UpdatePlayButton()
        {
            Handler mainHandler = new Handler(Looper.MainLooper);
            mainHandler.Post(new Action(() =>
            {
                bool RunningState = AppCore.Instance.NowPlaying.IsPlaying;

                Dlog.s("**************************************************");
                Dlog.s("** UPDATE BUTTONS:  *** IsPlaying:" + RunningState);
                Dlog.s("**************************************************");

                NowPlayingButtonStop.Visibility = RunningState ? ViewStates.Visible : ViewStates.Invisible;
                NowPlayingButtonPlay.Visibility = !RunningState ? ViewStates.Visible : ViewStates.Invisible;
            }));
        }


        /// <summary>
        /// Returns early with index -1 and leaves the bar as it was. Otherwise it fills the icon,
        /// title, background and color from the playing solution. For example, Image1 "Forest.PNG"
        /// becomes "forest.png" and then "forest"; lowercasing first is what lets an uppercase
        /// extension be stripped. The handler touches views directly, without posting to the main
        /// thread.
        /// </summary>
        public void OnEventHomeFocusGain(HomeFocusGain e)
        {
            
            Dlog.s("**************************************************");
            Dlog.s("** FOCUS ON HOME *********************************");
            Dlog.s("**************************************************");

            int solutionIndex = AppCore.Instance.NowPlaying.SolutionIndex;
            if (solutionIndex == -1)
                return;

            Dlog.v("solutionIndex", solutionIndex);

            NodeGraphBase nodeGraphBase = SolutionsBank.Instance.GetSolutionByIndex(solutionIndex);

            // Image1 must be non-null, or ToLower throws; a name with no matching drawable only
            // logs and keeps the old icon.
            string resourcename = nodeGraphBase.Image1.ToLower().Replace(".png", "").Replace(".jpg", "");

            var drawable = GetIcon(resourcename, Activity);

            if (drawable != null)
            {
                Dlog.v("Setting now playing image to", resourcename);
                NowPlayingIcon.SetImageDrawable(drawable);
            }
            else
            {
                Dlog.v("Not Found", drawable);
            }

            NowPlayingTitle.SetText(nodeGraphBase.Name, TextView.BufferType.Normal);

            string imageResource = nodeGraphBase.Image2.ToLower().Replace(".png", "").Replace(".jpg", "");

            Dlog.v("looking for", imageResource);

            var drawable2 = GetIcon(imageResource, Activity);

            if(drawable2 != null)
            {
                Dlog.v("Found", imageResource);
                // The background drawable goes out on the MelnoVex BusProvider, not on
                // RedEventBus, so only subscribers of that bus receive it.
                MelnoVex.LibPortable.EventBus.BusProvider.Instance.Post(new global::ALRARIX.AppDroidNew.Events.UpdateBackgroundEvent(drawable2));
            }

            NowPlayingView.Visibility = ViewStates.Visible;

            if(BUILD_CONFIG.COLORNOWPLAYINGON)
            {
                // Data1 must be a color string that Color.ParseColor accepts, such as "#RRGGBB",
                // or the call throws.
                NowPlayingBottombar.SetBackgroundColor(Color.ParseColor(nodeGraphBase.Data1));
                NowPlayingNowPlaying.SetBackgroundColor(Color.ParseColor(nodeGraphBase.Data1));
            }
            // Redraws the grid, so items that depend on the playing solution can update.
            presetsAdapter.NotifyDataSetChanged();

            UpdatePlayButton();
        }



        //////  SLEEP TIMER 



        int sleepSecondsPassed;

        /// <summary>
        /// Receives events through the attribute on the MelnoVex EventBus, not through the
        /// RedEventBus tokens, so OnPause does not stop it.
        /// </summary>
        [global::MelnoVex.LibPortable.EventBus.Subscribe]
        public void OnEvent(UpdateSleepTimerNotification e)
        {
            int presetID = AppCore.Instance.NowPlaying.SolutionIndex;
            if (presetID == -1)
                return;

            Handler mainHandler = new Handler(Looper.MainLooper);
            mainHandler.Post(new Action(() =>
            {
            // The counter steps once per notification. At counts 5 to 8 the title shows the sleep
            // timer text. At 9 the name is restored and the count returns to 0. So the title shows
            // the timer on four of every nine notifications and the name on the rest.
            sleepSecondsPassed++;
                if (sleepSecondsPassed > 4)
                {
                    NowPlayingTitle.SetText("Sleeptimer active: " + e.NotificationText, TextView.BufferType.Normal);
                }
                if (sleepSecondsPassed > 8)
                {
                    // Uses the index captured before posting, so it shows the name of the solution
                    // that was playing when the notification arrived.
                    NodeGraphBase nodeGraphBase = SolutionsBank.Instance.GetSolutionByIndex(presetID);

                    NowPlayingTitle.SetText(nodeGraphBase.Name, TextView.BufferType.Normal);
                    sleepSecondsPassed = 0;
                }
            }));

         
        }

        /// <summary>
        /// A missing drawable name returns null; callers log the miss and skip the update.
        /// </summary>
        private Drawable GetIcon(string resourceName, Context context)
        {
            if (typeof(Resource.Drawable).GetField(resourceName) == null)
                return null;

            int resID = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
            return ResourcesCompat.GetDrawable(context.ApplicationContext.Resources, resID, null);
        }


        public override void OnDestroyView()
        {
            // Detaching the adapter ends its bus subscriptions (OnDetachedFromRecyclerView); the
            // next OnCreateView makes a new one.
            presetRecyclerview.SetAdapter(null);
            base.OnDestroyView();
        }

        public override void OnPause()
        {
            Dlog.v($"FragmentPresets", $"OnPause");

            // Ends the three RedEventBus subscriptions made in OnResume, so those handlers do not
            // run while the fragment is paused.
            tokens.Dispose();
            base.OnPause();
        }
        public override void OnResume()
        {
            // Subscriptions are added on every resume and paired with the Dispose in OnPause, so
            // each resume keeps one live set.
            tokens += RedEventBus.Instance.Subscribe<HomeFocusGain>(OnEventHomeFocusGain);
            tokens += RedEventBus.Instance.Subscribe<UpdateSolutionUiEvent>(OnEventUpdateSolutionUiEvent);
            tokens += RedEventBus.Instance.Subscribe<SolutionFinishedLoadingEvent>(OnSolutionFinishedLoadingEvent);


            base.OnResume();

        }

        /// <summary>
        /// Collects the subscription tokens from OnResume so that OnPause can end them together.
        /// </summary>
        EventTokenList tokens = new EventTokenList();
    }
}
