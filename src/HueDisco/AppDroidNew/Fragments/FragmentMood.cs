/*
 * Mood screen whose view fields are bound by attribute-driven injection from the fragment_mood
 * layout and reset when the view is destroyed. On resume, once the application reports its
 * solutions ready, the fragment takes the colour-gradient solution graph from the solutions bank
 * and keeps it. On pause it clears that graph's listeners.
 */
using Android.OS;
using Android.Views;
using Android.Widget;

using HueDisco.AppCorePortable;

using Carbon.Nodes.AppRuntime;

using Com.Lilarcor.Cheeseknife;

using HueDisco.AppDroidNew.UserViews;

using LorsaLia.Carbon;

using MelnoVex.LibPortable.Debug;

namespace HueDisco.AppDroidNew.Fragments
{
    public class FragmentMood : EventBusFragment
    {
        #region Indites
        /// <summary>
        /// Each field below is filled by Cheeseknife.Inject in OnCreateView from the view ID in its
        /// attribute; Cheeseknife.Reset in OnDestroyView undoes the binding.
        /// </summary>
        [InjectView(Resource.Id.progressedRadialSeekbarBrightness)]
        SliderImageRange rangeBarBri;

        [InjectView(Resource.Id.progressedRadialSeekbarSaturation)]
        SliderImageRange rangeBarSat;

        [InjectView(Resource.Id.progressedRadialSeekbarHue)]
        SliderImageRange rangeBarHue;

        [InjectView(Resource.Id.containerHue)]
        RelativeLayout containerHue;

        [InjectView(Resource.Id.textViewThemeSelectorInfo)]
        Android.Widget.TextView themeSelectorDropDown;

        [InjectView(Resource.Id.paletteImage)]
        PaletteImage paletteView;

        [InjectView(Resource.Id.imageViewThemeImage)]
        ImageViewPaletteAspect themeImageView;

        [InjectView(Resource.Id.spinnerFavoriteCategory3)]
        Spinner spinnerSameColor;

        [InjectView(Resource.Id.spinnerTime)]
        Spinner spinnerCycleTime;

        [InjectView(Resource.Id.spinnerMoodTime)]
        Spinner spinnerMoodTransitionTime;

        [InjectView(Resource.Id.containerSameColorHeader)]
        View headerSameColor;

        [InjectView(Resource.Id.containerSameColor)]
        View containerSameColor;

        [InjectView(Resource.Id.containerTimingHeader)]
        View headerTime;

        [InjectView(Resource.Id.containerTimingConsole)]
        View containerTime;


        [InjectView(Resource.Id.containerCycleTime)]
        LinearLayout containerSpeed;

        [InjectView(Resource.Id.containerCycleTimeHeadder)]
        RelativeLayout titleSpeedContainer;

        [InjectView(Resource.Id.progressedRadialSeekbarSpeed)]
        SliderImageRange speedBar;

        #endregion
        private static readonly string TAG = "FragmentMood";

        NodeGraphBase moodGraph;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// callled by containinier parent
        /// </summary>
        /// <returns></returns>
        public static FragmentMood newInstance(int SolutionIndex)
        {
            FragmentMood f = new FragmentMood();
            Bundle args = new Bundle();
            // Stored in the arguments bundle under "SolutionIndex", which Android keeps with the
            // fragment when it is re-created.
            args.PutInt("SolutionIndex", SolutionIndex);
            f.Arguments = args;
            return f;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_mood, container, false);

            // Must follow Inflate so every InjectView ID can be found in the inflated view.
            Cheeseknife.Inject(this, view);

            return view;
        }


        public override void OnResume()
        {
            base.OnResume();
            // While solutions are not ready the graph stays unset, so OnPause skips clearing
            // listeners.
            if (ApplicationStart.Instance.SolutionsReady)
            {
                setupNodes();
            }
        }

        void setupNodes()
        {
            // The graph is fetched on the first resume with solutions ready and kept for later
            // resumes.
            if (moodGraph == null)
            {
                moodGraph = LorsaLia.Carbon.SolutionsBank.Instance.solution_ColorGradient;
            }

        }

        public override void OnPause()
        {
            base.OnPause();
            if (moodGraph != null)
            {
                moodGraph.ClearOutListeners();
            }
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Undoes the Inject call made in OnCreateView after the base class has torn down the
            // view.
            Cheeseknife.Reset(this);
        }

    }
}
