/*
 * Edits the mood-gradient player node of a solution chosen by the index passed to newInstance.
 * Sliders set the node's hue range in degrees and its brightness and saturation maxima. Three
 * spinners map their positions to the same-color mode, the cycle time and the transition mode. The
 * node's MoodProgress is republished on the event bus as a percentage. As with the beats sheet,
 * OnResume runs setupNodes once solutions are ready, and OnPause clears the graph's listeners and
 * unsubscribes every handler. Each spinner handler ignores a report of the entry it already shows,
 * because setting a selection in code also produces such a report.
 */
using Android.OS;
using Android.Views;

using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.CompoundData;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using Carbon.Nodes.Nodes.HueDisco;
using HueDisco.AppDroidNew.UserViews;
using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.ModelThemes;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace HueDisco.AppDroidNew.Fragments
{
	using Events = global::Events;
	public class FragmentMoodGradient : EventBusFragment
	{
		/// <summary>
		/// Declared with new because it hides a TAG member of the base class.
		/// </summary>
		new private static readonly string TAG = "FragmentMoodGradient";

		[InjectView(Resource.Id.rangebar_hue)]
		private SliderImageRange rangeBarHue;

		[InjectView(Resource.Id.rangebar_brightness)]
		private SliderImageRange rangeBarBri;

		[InjectView(Resource.Id.rangebar_staturation)]
		private SliderImageRange rangeBarSat;

		[InjectView(Resource.Id.spinner_same_color)]
		private Spinner spinnerSameColor;

		[InjectView(Resource.Id.spinner_cycle_time)]
		private Spinner spinnerCycleTime;

		[InjectView(Resource.Id.spinner_mood_transition_time)]
		private Spinner spinnerMoodTransitionTime;

		/// <summary>
		/// Resolved once from the SolutionIndex argument and then reused across resumes.
		/// </summary>
		private NodeGraphBase scene;
		/// <summary>
		/// The first node tagged "Player", looked up again on every resume.
		/// </summary>
		private NodeModeGradient moodNode;
		// The entry each spinner shows; Android reports it once when first shown, not as a choice.
		int sameColorShown, cycleShown, transitionShown;

		private Android.Views.View themeSelect;
		private PaletteImage paletteImage;

		private TextView title;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// The index and the complementary flag travel in the arguments bundle and are read back in
		/// setupNodes.
		/// </summary>
		public static FragmentMoodGradient newInstance(int SolutionIndex, bool isComplementary = false)
		{
			var f = new FragmentMoodGradient();
			var args = new Bundle();
			args.PutInt("SolutionIndex", SolutionIndex);
			args.PutBoolean("Complementary", isComplementary);
			f.Arguments = args;
			return f;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var v = inflater.Inflate(Resource.Layout.fragment_mood_gradient, container, false);
			Cheeseknife.Inject(this, v);

			themeSelect = v.FindViewById<Android.Views.View>(Resource.Id.preset);
			paletteImage = v.FindViewById<PaletteImage>(Resource.Id.palette_image);
			title = v.FindViewById<TextView>(Resource.Id.preset_title);

			return v;
		}

		public override void OnResume()
		{
			base.OnResume();

			if (ApplicationStart.Instance.SolutionsReady)
			{
				setupNodes();
			}
		}

		private void setupNodes()
		{
			//Stroe current scene node graph, and player node
			if (scene == null)
			{
				scene = LorsaLia.Carbon.SolutionsBank.Instance.GetSolutionByIndex(Arguments.GetInt("SolutionIndex"));
			}
			moodNode = scene.GetNodesByTagName("Player")[0] as NodeModeGradient;
			// Overwrites the node's Complementary flag from the arguments on every resume.
			moodNode.Complementary = Arguments.GetBoolean("Complementary");

			//Display Scene Icon / Name
			title.SetText(scene.Name, TextView.BufferType.Normal);
			if (!scene.Icon1.Equals(""))
			{
				paletteImage.SetImageDrawable(GetIcon(scene.Icon1));
			}

			themeSelect.Click += ThemeSelect_Click;
			paletteImage.Click += ThemeSelect_Click;
			title.Click += ThemeSelect_Click;

			//Initial slider values
			rangeBarHue.SelectedMinValue = moodNode.ColorRangeHue.Min / 360f;
			// The node keeps hue in degrees and the slider in 0–1, so Min 90 and Max 180 show as
			// 0.25 and 0.5.
			rangeBarHue.SelectedMaxValue = moodNode.ColorRangeHue.Max / 360f;

			// Brightness and saturation use only the upper thumb, and their values pass through
			// unscaled.
			rangeBarBri.SelectedMaxValue = moodNode.B;

			rangeBarSat.SelectedMaxValue = moodNode.S;

			//Update node on slider change.
			rangeBarHue.OnRangeChanged += RangeBarHue_OnRangeChanged;
			rangeBarBri.OnMaxChanged += RangeBarBri_OnMaxChanged;
			rangeBarSat.OnMaxChanged += RangeBarSat_OnMaxChanged;
			// This array order must match both the spinner's entries and the positions used in
			// SpinnerSameColor_ItemSelected. If the mode is not in the list, the spinner and
			// sameColorShown are left unchanged.
			int sameColorPos = System.Array.IndexOf(new[] { SameColorEnum.None, SameColorEnum.IfSameCameraColor, SameColorEnum.POP1SameColor, SameColorEnum.IfSamePresetColor, SameColorEnum.AllSamePresetColor }, moodNode.SameColorMode);
			// The shown position is recorded before selecting, so the ItemSelected report that
			// follows is ignored rather than written back.
			if (sameColorPos >= 0) { sameColorShown = sameColorPos; spinnerSameColor.SetSelection(sameColorPos, false); }
			// Spinner positions are assumed to line up with CycleTimes entries, because the
			// handler indexes CycleTimes by position.
			int cyclePos = moodNode.CycleTimes.IndexOf(moodNode.CycleTime);
			if (cyclePos >= 0) { cycleShown = cyclePos; spinnerCycleTime.SetSelection(cyclePos, false); }
			int transitionPos = System.Array.IndexOf(new[] { TransitionTypeEnum.Sudden, TransitionTypeEnum.Smooth, TransitionTypeEnum.Flash, TransitionTypeEnum.One }, moodNode.TransitionMode);
			if (transitionPos >= 0) { transitionShown = transitionPos; spinnerMoodTransitionTime.SetSelection(transitionPos, false); }
			// Attached only after the initial selections are set.
			spinnerSameColor.ItemSelected += SpinnerSameColor_ItemSelected;
			spinnerCycleTime.ItemSelected += SpinnerCycleTime_ItemSelected;
			spinnerMoodTransitionTime.ItemSelected += SpinnerMoodTransitionTime_ItemSelected;

			moodNode.BindOutProperty("MoodProgress", delegate
			{
				// Converts a 0–1 progress into a percentage, so 0.42 becomes 42.
				MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish<Events.MoodProgressEvent>(new Events.MoodProgressEvent(moodNode.MoodProgress * 100f));
			});
		}

		void ThemeSelect_Click(object sender, System.EventArgs e)
		{
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish<Events.ShowMoodThemeViewer>(new Events.ShowMoodThemeViewer());
		}

		void RangeBarHue_OnRangeChanged(double min, double max)
		{
			// Converts slider fractions back to degrees: 0.25 and 0.5 become 90 and 180.
			moodNode.ColorRangeHue = new RangeFloatValue((float)(min * 360), (float)(max * 360));
		}

		void RangeBarBri_OnMaxChanged(double val)
		{
			moodNode.B = (float)val;
		}

		void RangeBarSat_OnMaxChanged(double val)
		{
			moodNode.S = (float)val;
		}

		void SpinnerSameColor_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			// Skips a report of the entry already shown, then remembers the new one. A position
			// outside 0–4 is remembered but leaves the mode unchanged.
			if (e.Position == sameColorShown)
				return;
			sameColorShown = e.Position;
			if (e.Position == 0)
			{
				moodNode.SameColorMode = SameColorEnum.None;
			}

			if (e.Position == 1)
			{
				moodNode.SameColorMode = SameColorEnum.IfSameCameraColor;
			}

			if (e.Position == 2)
			{
				moodNode.SameColorMode = SameColorEnum.POP1SameColor;
			}

			if (e.Position == 3)
			{
				moodNode.SameColorMode = SameColorEnum.IfSamePresetColor;
			}

			if(e.Position == 4)
			{
				moodNode.SameColorMode = SameColorEnum.AllSamePresetColor;
			}
		}

		void SpinnerCycleTime_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.Position == cycleShown)
				return;
			cycleShown = e.Position;
			// Position n selects CycleTimes[n], with no range check.
			moodNode.CycleTime = moodNode.CycleTimes[e.Position];
		}

		void SpinnerMoodTransitionTime_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.Position == transitionShown)
				return;
			transitionShown = e.Position;
			// Positions 0–3 mirror the array used in setupNodes.
			if (e.Position == 0)
			{
				moodNode.TransitionMode = TransitionTypeEnum.Sudden;
			}

			if (e.Position == 1)
			{
				moodNode.TransitionMode = TransitionTypeEnum.Smooth;
			}

			if (e.Position == 2)
			{
				moodNode.TransitionMode = TransitionTypeEnum.Flash;
			}

			if (e.Position == 3)
			{
				moodNode.TransitionMode = TransitionTypeEnum.One;
			}
		}

		public override void OnPause()
		{
			base.OnPause();

			//Clear Node graph bindings
			if (scene != null)
			{
				// Drops the MoodProgress binding so it does not stack on the next resume.
				scene.ClearOutListeners();
			}

			// Removal is a no-op for handlers that were never added.
			themeSelect.Click -= ThemeSelect_Click;
			paletteImage.Click -= ThemeSelect_Click;
			title.Click -= ThemeSelect_Click;

			//Update node on slider change.
			rangeBarHue.OnRangeChanged -= RangeBarHue_OnRangeChanged;
			rangeBarBri.OnMaxChanged -= RangeBarBri_OnMaxChanged;
			rangeBarSat.OnMaxChanged -= RangeBarSat_OnMaxChanged;
			spinnerSameColor.ItemSelected -= SpinnerSameColor_ItemSelected;
			spinnerCycleTime.ItemSelected -= SpinnerCycleTime_ItemSelected;
			spinnerMoodTransitionTime.ItemSelected -= SpinnerMoodTransitionTime_ItemSelected;
		}

		public override void OnDestroyView()
		{
			base.OnDestroyView();
			Cheeseknife.Reset(this);
		}
	}
}
