/*
 * Edits a palette mood scene through brightness and saturation sliders, same-color, cycle-time and
 * transition spinners, and a title and palette image that open the mood theme grid. The scene
 * comes from SolutionsBank by the SolutionIndex argument the container passes. On each resume,
 * once ApplicationStart reports solutions ready, the Player node's current settings are loaded
 * into the controls, and handlers are attached that write user changes straight back to that node.
 * The node's MoodProgress value is republished as a MoodProgressEvent in percent. OnPause detaches
 * the handlers and clears the scene's output listeners, so each resume binds afresh.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Base;
using Carbon.Nodes.Color;
using Carbon.Nodes.Nodes.HueDisco;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using Com.Lilarcor.Cheeseknife;
using Events;
using HueDisco.AppCorePortable;
using HueDisco.AppDroidNew.UserViews;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.Redbus;

namespace HueDisco.AppDroidNew.Fragments
{
	public class FragmentMoodPalette : EventBusFragment
	{
		static readonly string TAG = "FragmentMoodPalette";

		[InjectView(HueDisco.AppDroidNew.Resource.Id.r_bri)]
		SliderImageRange rangeBarBri;

		[InjectView(HueDisco.AppDroidNew.Resource.Id.r_sat)]
		SliderImageRange rangeBarSat;

		[InjectView(HueDisco.AppDroidNew.Resource.Id.spinner_same_colot)]
		Spinner spinnerSameColor;

		[InjectView(HueDisco.AppDroidNew.Resource.Id.spinner_cycle_time)]
		Spinner spinnerCycleTime;

		[InjectView(HueDisco.AppDroidNew.Resource.Id.spinner_transition_time)]
		Spinner spinnerMoodTransitionTime;

		/// <summary>
		/// Looked up once and reused by later resumes; the Player node is fetched again each time.
		/// </summary>
		NodeGraphBase scene;
		NodeMoodPalette moodNode;
		// The entry each spinner shows. Android reports it once when the spinner is first shown;
		// that report is not the user's choice, so the handlers skip it.
		int sameColorShown, cycleShown, transitionShown;

		View themeSelect;
		PaletteImage paletteImage;
		TextView title;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// The index is the scene's position in SolutionsBank, as counted by the container's
		/// SetupFragments.
		/// </summary>
		public static FragmentMoodPalette newInstance(int SolutionIndex)
		{
			FragmentMoodPalette fragment = new FragmentMoodPalette();
			Bundle args = new Bundle();
			args.PutInt("SolutionIndex", SolutionIndex);
			fragment.Arguments = args;
			return fragment;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(HueDisco.AppDroidNew.Resource.Layout.fr_palette, container, false);

			// Fills the InjectView fields from this view; OnResume and OnPause use them, so the
			// view must exist first.
			Cheeseknife.Inject(this, view);

			themeSelect = view.FindViewById(Resource.Id.titleHolder);
			paletteImage = (PaletteImage)view.FindViewById(Resource.Id.paletteImage);
			title = (TextView)view.FindViewById(Resource.Id.txtTitleDesc);

			return view;
		}

		public override void OnResume()
		{
			base.OnResume();

			// If solutions are not ready, nothing is bound, and the removals in OnPause have
			// nothing to undo.
			if (ApplicationStart.Instance.SolutionsReady)
			{
				setupNodes();
			}
		}

		private void setupNodes()
		{
			if (scene == null)
			{
				// Later lines use the result without a null check, so the argument must name an
				// existing solution.
				scene = SolutionsBank.Instance.GetSolutionByIndex(Arguments.GetInt("SolutionIndex"));
			}

			// Takes the first node tagged Player; the as cast yields null unless it is a
			// NodeMoodPalette, and the code below needs it to be one.
			moodNode = scene.GetNodesByTagName("Player")[0] as NodeMoodPalette;

			// The title shows the mood manager's current mood name, not the scene name.
			title.SetText(AppCore.Instance.MoodManagerModel.CurrentMoodName, TextView.BufferType.Normal);

			// An icon name wins; with none, the image takes the Colors of the first NodePalette
			// tagged Colors.
			if (!scene.Icon1.Equals(""))
			{
				paletteImage.SetImageDrawable(GetIcon(scene.Icon1));
			}
			else
			{
				NodePalette paletteNode = scene.GetNodesByTypeAndTagName<NodePalette>("Colors")[0];
				paletteImage.Colors = paletteNode.Colors;
			}

			// Attached on every resume and removed in OnPause; without that removal, handlers
			// would stack up across resumes.
			themeSelect.Click += ThemeSelect_Click;
			paletteImage.Click += ThemeSelect_Click;
			title.Click += ThemeSelect_Click;

			// Sliders are set from the node before their handlers attach, so these starting values
			// are not written back.
			rangeBarBri.SelectedMaxValue = moodNode.B;
			rangeBarSat.SelectedMaxValue = moodNode.S;

			rangeBarBri.OnMaxChanged += RangeBarBri_OnMaxChanged;
			rangeBarSat.OnMaxChanged += RangeBarSat_OnMaxChanged;

			// Array order must match the spinner entries and the position checks in
			// SpinnerSameColor_ItemSelected; e.g. SameColorOpposite gives 3. A mode not listed
			// gives -1, which leaves the spinner and sameColorShown as they were.
			int sameColorPos = Array.IndexOf(new[] { SameColorEnum.SameColorNone, SameColorEnum.SameColorAdjacent, SameColorEnum.SameColorAdjacentPalette, SameColorEnum.SameColorOpposite, SameColorEnum.SameColorOppositePalette }, moodNode.SameColorMode);
			if (sameColorPos >= 0) { sameColorShown = sameColorPos; spinnerSameColor.SetSelection(sameColorPos, false); }
			// Spinner positions index CycleTimes directly; e.g. when CycleTime equals the second
			// entry, cyclePos is 1.
			int cyclePos = moodNode.CycleTimes.ToList().IndexOf(moodNode.CycleTime);
			if (cyclePos >= 0) { cycleShown = cyclePos; spinnerCycleTime.SetSelection(cyclePos, false); }
			// Same ordering rule as above, matched against SpinnerMoodTransitionTime_ItemSelected.
			int transitionPos = Array.IndexOf(new[] { TransitionTypeEnum.TransitionTypeAll, TransitionTypeEnum.TransitionTypeEven, TransitionTypeEnum.TransitionTypeRandomNeighbours, TransitionTypeEnum.TransitionTypeRandomAll }, moodNode.TransitionMode);
			if (transitionPos >= 0) { transitionShown = transitionPos; spinnerMoodTransitionTime.SetSelection(transitionPos, false); }

			// Android fires ItemSelected once on attach with the shown entry; the handlers skip it,
			// so a setting no entry shows (e.g. Sometimes, Snap) is kept.
			spinnerSameColor.ItemSelected += SpinnerSameColor_ItemSelected;
			spinnerCycleTime.ItemSelected += SpinnerCycleTime_ItemSelected;
			spinnerMoodTransitionTime.ItemSelected += SpinnerMoodTransitionTime_ItemSelected;

			// The callback republishes MoodProgress scaled to percent, e.g. 0.25 becomes 25; this
			// binding is made anew on each resume after OnPause clears the scene's out listeners.
			moodNode.BindOutProperty("MoodProgress", () =>
			{
				RedEventBus.Instance.Publish(new MoodProgressEvent(moodNode.MoodProgress * 100));
			});
		}

		/// <summary>
		/// All three tap targets route here; the container answers ShowMoodThemeViewer by swapping
		/// in the theme grid.
		/// </summary>
		void ThemeSelect_Click(object sender, EventArgs e)
		{
			RedEventBus.Instance.Publish(new ShowMoodThemeViewer());
		}

		/// <summary>
		/// Only the slider's upper value is used, narrowed from double to float for the node.
		/// </summary>
		void RangeBarBri_OnMaxChanged(double val)
		{
			moodNode.B = (float)val;
		}

		void RangeBarSat_OnMaxChanged(double val)
		{
			moodNode.S = (float)val;
		}

		/// <summary>
		/// Skips the report for the entry already shown, then records the new one. Positions 0 to 4
		/// follow the array order in setupNodes; any other position updates sameColorShown but not
		/// the node.
		/// </summary>
		void SpinnerSameColor_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.Position == sameColorShown)
				return;
			sameColorShown = e.Position;
			if (e.Position == 0)
			{
				moodNode.SameColorMode = SameColorEnum.SameColorNone;
			}
			if (e.Position == 1)
			{
				moodNode.SameColorMode = SameColorEnum.SameColorAdjacent;
			}
			if (e.Position == 2)
			{
				moodNode.SameColorMode = SameColorEnum.SameColorAdjacentPalette;
			}
			if (e.Position == 3)
			{
				moodNode.SameColorMode = SameColorEnum.SameColorOpposite;
			}
			if (e.Position == 4)
			{
				moodNode.SameColorMode = SameColorEnum.SameColorOppositePalette;
			}
		}

		/// <summary>
		/// The position indexes CycleTimes, so the spinner must not list more entries than
		/// CycleTimes holds.
		/// </summary>
		void SpinnerCycleTime_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.Position == cycleShown)
				return;
			cycleShown = e.Position;
			moodNode.CycleTime = moodNode.CycleTimes[e.Position];
		}

		/// <summary>
		/// Same skip-then-record pattern; positions 0 to 3 follow the transition array in
		/// setupNodes, and others leave the mode unchanged.
		/// </summary>
		void SpinnerMoodTransitionTime_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.Position == transitionShown)
				return;
			transitionShown = e.Position;
			if (e.Position == 0)
			{
				moodNode.TransitionMode = TransitionTypeEnum.TransitionTypeAll;
			}
			if (e.Position == 1)
			{
				moodNode.TransitionMode = TransitionTypeEnum.TransitionTypeEven;
			}
			if (e.Position == 2)
			{
				moodNode.TransitionMode = TransitionTypeEnum.TransitionTypeRandomNeighbours;
			}
			if (e.Position == 3)
			{
				moodNode.TransitionMode = TransitionTypeEnum.TransitionTypeRandomAll;
			}
		}

		public override void OnPause()
		{
			base.OnPause();
			// scene stays null if solutions were never ready on a resume.
			if (scene != null)
			{
				scene.ClearOutListeners();
			}

			// Every handler added in setupNodes is removed here, so repeated resumes keep one of
			// each.
			themeSelect.Click -= ThemeSelect_Click;
			paletteImage.Click -= ThemeSelect_Click;
			title.Click -= ThemeSelect_Click;

			rangeBarBri.OnMaxChanged -= RangeBarBri_OnMaxChanged;
			rangeBarSat.OnMaxChanged -= RangeBarSat_OnMaxChanged;

			spinnerSameColor.ItemSelected -= SpinnerSameColor_ItemSelected;
			spinnerCycleTime.ItemSelected -= SpinnerCycleTime_ItemSelected;
			spinnerMoodTransitionTime.ItemSelected -= SpinnerMoodTransitionTime_ItemSelected;
		}
		public override void OnDestroyView()
		{
			base.OnDestroyView();
			// Undoes the Inject from OnCreateView once the view is destroyed.
			Cheeseknife.Reset(this);
		}
	}
}
