/*
 * Connects an Android screen of sliders, a switch and a spinner to named nodes of the shared disco
 * node graph. On resume, and only once the solutions are ready, setupNodes reads the current node
 * values into the widgets, subscribes handlers that write widget changes back into the nodes, and
 * binds node output listeners that post live readings to the UI thread. OnPause clears the graph's
 * output listeners and removes the handlers, so every later resume binds everything again. The
 * current disco theme decides whether the graph's blenders use a palette or the gradient, and
 * whether the gradient controls are shown.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Base;
using Carbon.Nodes.Color;
using Carbon.Nodes.Filters;
using Carbon.Nodes.Light;
using Carbon.Nodes.Mappers;
using Carbon.Nodes.Mathf;
using Carbon.Nodes.Nodes.Audio;
using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.ModelThemes;
using HueDisco.AppDroidNew;
using HueDisco.AppDroidNew.UserViews;
using LorsaLia.Carbon;

using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using Com.Lilarcor.Cheeseknife;
using static Carbon.Nodes.Light.NodeLightCommandProducerTime;

namespace HueDisco.AppDroidNew.Fragments {
	public class FragmentDisco : EventBusFragment {
		[InjectView(Resource.Id.sensSlider)]
		private SliderImageRange sensSlider;
		[InjectView(Resource.Id.changeSlider)]
		private SliderImageRange changeSlider;
		[InjectView(Resource.Id.alertDB)]
		private ColorSwatchRound alertDB;
		[InjectView(Resource.Id.alertChange)]
		private ColorSwatchRound alertChange;
		[InjectView(Resource.Id.gradientRange)]
		private SliderImageRange gradientRange;
		[InjectView(Resource.Id.briRange)]
		private SliderImageRange briRange;
		[InjectView(Resource.Id.briSlider)]
		private SliderImageRange briSlider;
		[InjectView(Resource.Id.grRange)]
		private SliderImageRange satSlider;
		[InjectView(Resource.Id.spinner)]
		private Spinner spinnerTransitionStyle;
		[InjectView(Resource.Id.GradientContainer)]
		private View GradientContainer;
		[InjectView(Resource.Id.switchAutoDisco)]
		private SwitchCompat switchAutoDisco;
		[InjectView(Resource.Id.settings_header)]
		private TextView settingsHeader;


		/// <summary>
		/// Taken from SolutionsBank on the first setupNodes call and kept afterwards, so later
		/// resumes reuse the same graph and keep its node values.
		/// </summary>
		NodeGraphBase discoGraph { get; set; }

		View themeSelect;

		PaletteImage paletteImage;
		TextView title;

		/// <summary>
		/// Low-pass outputs whose smoothed levels are shown as the live Value marker of the
		/// sensitivity and change sliders.
		/// </summary>
		NodeLowPass dbLevel;
		NodeLowPass changeLevel;
		// The entry the style spinner shows; Android reports it once when first shown, not as a choice.
		int transitionStyleShown;

		public override void OnCreate(Bundle savedInstanceState) {
			base.OnCreate(savedInstanceState);
		}

		public static FragmentDisco newInstance() {
			FragmentDisco fragmentFirst = new FragmentDisco();
			var args = new Bundle();
			fragmentFirst.Arguments = args;

			return fragmentFirst;
		}


		/// <summary>
		/// The three views found by hand here are not among the [InjectView] fields;
		/// Cheeseknife.Inject fills those, and they stay null until this runs.
		/// </summary>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			var view = inflater.Inflate(Resource.Layout.FragmentLayoutDisco, container, false);
			this.themeSelect = view.FindViewById(Resource.Id.themeselect);
			this.paletteImage = (PaletteImage)view.FindViewById(Resource.Id.choosethemePalette);
			this.title = (TextView)view.FindViewById(Resource.Id.title);
			Cheeseknife.Inject(this, view);
			return view;
		}

		/// <summary>
		/// If the solutions are not ready yet, nothing is bound and discoGraph stays null until a
		/// later resume.
		/// </summary>
		public override void OnResume() {
			base.OnResume();
			if (ApplicationStart.Instance.SolutionsReady) {
				setupNodes();
			}
		}
		ThemeBaseInterface theme;
		bool paletteMode;

		NodeUserSlider sensNode;
		NodeUserSlider dbSlider;

		NodeUserSlider briNodeMax;
		NodeUserSlider briNodeMin;
		NodeUserSlider satNode;
		private NodeLightCommandProducerTime bigHit;
		private NodeLightCommandProducerTime smallHit;

		private NodeBoolean AutoDiscoOnOff;
		private NodeAddFloat AutoSatValue;
		private NodeAddFloat AutoBriMinValue;
		private NodeAddFloat AutoBriMaxValue;
		private NodeAddFloat AutoSatValueNode;

		private void setupNodes() {
			
			if (discoGraph == null) {
				discoGraph = SolutionsBank.Instance.solution_Disco;
			}

			// The theme is read fresh on each resume, so a theme picked in the theme viewer takes
			// effect when this fragment resumes.
			this.theme = AppCore.Instance.ThemesModel.DiscoThemes[AppCore.Instance.CurrentDiscoThemeIndex];
			paletteMode = this.theme.Type == ThemeType.UserPalette || this.theme.Type == ThemeType.ColourLoversPalette;
			title.SetText(theme.Name, TextView.BufferType.Normal);
			// A theme icon takes precedence; the palette preview colors are set only for palette
			// themes without an icon.
			if (!theme.Icon.Equals("")) {
				paletteImage.SetImageDrawable(GetIcon(theme.Icon));
			}
			else if (paletteMode) {
				// Both palette theme types are cast to ThemeUserPalette here.
				paletteImage.Colors = ((ThemeUserPalette)this.theme).Colors;
			}

			SwitchPaletteMode(paletteMode, this.theme.UniqueID);

			// In palette mode the blenders are set to 1 by SwitchPaletteMode, and the gradient
			// range controls are hidden.
			GradientContainer.Visibility = paletteMode ? ViewStates.Gone : ViewStates.Visible;

			// Lookups with as give null on a type mismatch, which the slider handlers check for;
			// the hard casts below throw InvalidCastException instead.
			sensNode = discoGraph.GetNodeByName("Sens") as NodeUserSlider;
			dbSlider = discoGraph.GetNodeByName("DbSlider") as NodeUserSlider;
			briNodeMax = discoGraph.GetNodeByName("BriMax") as NodeUserSlider;
			briNodeMin = discoGraph.GetNodeByName("BriMin") as NodeUserSlider;
			satNode = discoGraph.GetNodeByName("Saturation") as NodeUserSlider;
			bigHit = discoGraph.GetNodeByName("hiHit") as NodeLightCommandProducerTime;
			smallHit = discoGraph.GetNodeByName("lowHit") as NodeLightCommandProducerTime;

			dbLevel = discoGraph.GetNodeByName("LowPassDb") as NodeLowPass;
			changeLevel = discoGraph.GetNodeByName("LowPassChange") as NodeLowPass;
			AutoDiscoOnOff = (NodeBoolean)discoGraph.GetNodeByName("AutoDiscoOn");
			AutoBriMinValue = (NodeAddFloat)discoGraph.GetNodeByName("AutoBriMinValue");
			AutoBriMaxValue = (NodeAddFloat)discoGraph.GetNodeByName("AutoBriMaxValue");
			AutoSatValueNode = (NodeAddFloat)discoGraph.GetNodeByName("AutoSatValue");
			NodeMicrophoneInput MicrophoneInput = (NodeMicrophoneInput)discoGraph.GetNodeByName("Microphone Input");


			Dlog.v("MicrophoneInput", MicrophoneInput != null);
			// Each microphone level update is checked on the UI thread: the settings header turns
			// red after more than 20 readings of zero or less and turns blue again at the next
			// positive reading.
			MicrophoneInput.BindOutProperty("Levels", () => {
				var s= MicrophoneInput.Levels;
				Dlog.v("MicrophoneInput.Levels", s);
				using (Handler h = new Handler(Looper.MainLooper)) {
					h.Post(() => {

						if(settingsHeader != null && s <= 0 &&levelsOk) {
							// The counter is reset only on recovery, so positive readings in
							// between do not clear it; it counts non-positive readings since the
							// header last turned blue.
							levelsAreNulCounter++;
							if(levelsAreNulCounter > 20) {
								levelsOk = false;
								settingsHeader.SetTextColor(Color.ParseColor("#ff0000"));
							}
						}

						if(settingsHeader != null && s > 0 && !levelsOk) {
							levelsOk = true;
							levelsAreNulCounter = 0;
							settingsHeader.SetTextColor(Color.ParseColor("#1d5dba"));
						}

					});
				}
			});

			// These values are set before the handlers below are subscribed, so any change event
			// they raise is not written back into the nodes.
			sensSlider.SelectedMaxValue = sensNode.UserValue;
			changeSlider.SelectedMaxValue = dbSlider.UserValue;
			briRange.SelectedMaxValue = briNodeMax.UserValue;
			briRange.SelectedMinValue = briNodeMin.UserValue;
			switchAutoDisco.Checked = AutoDiscoOnOff.Active;

			float min_ = 0;
			float max_ = 0;
			// Only the last node tagged GradientRange decides the result, and with no such node
			// both thumbs end at 0. For example, ToMin 0.2 and ToMax 0.7 give 0.3 and 0.8, so min_
			// is 0.3 and max_ is 0.8.
			foreach (NodeMapFromToRange range in  discoGraph.GetNodesByTagName("GradientRange")) {
				// Stored inverted (see GradientRange_OnRangeChanged); the graph's own 0..1 reads
				// back reversed, so the lower of the two is the min thumb.
				max_ = System.Math.Max(1 - range.ToMax, 1 - range.ToMin);
				min_ = System.Math.Min(1 - range.ToMax, 1 - range.ToMin);
			}
			gradientRange.SelectedMinValue = min_;
			gradientRange.SelectedMaxValue = max_;

			///Bind event handlers
			sensSlider.OnMaxChanged += SensSlider_OnMaxChanged;
			changeSlider.OnMaxChanged += ChangeSlider_OnMaxChanged;
			gradientRange.OnRangeChanged += GradientRange_OnRangeChanged;
			briRange.OnRangeChanged += BriRange_OnRangeChanged;
			satSlider.OnMaxChanged += SatSlider_OnMaxChanged;


			// The big hit's transition type sets the spinner position, 0 to 3 in the order the
			// ItemSelected handler uses. A type outside this list gives -1, and the spinner is
			// left unchanged.
			int stylePos = Array.IndexOf(new[] { TransitionTypes.SlowRandom, TransitionTypes.MedRandom, TransitionTypes.FastRandom, TransitionTypes.HypeRandom }, bigHit.TransitionType);
			if (stylePos >= 0) { transitionStyleShown = stylePos; spinnerTransitionStyle.SetSelection(stylePos, false); }
			spinnerTransitionStyle.ItemSelected += SpinnerTransitionStyle_ItemSelected;
			themeSelect.Click += ThemeSelect_Click;
			// The title and the theme select view share one handler, so tapping either opens the
			// theme viewer.
			title.Click += ThemeSelect_Click;
			switchAutoDisco.Click += SwitchAutoDisco_Click;

			///Bind to node output properties
			dbLevel.BindOutProperty("Out", () => {
				// Each update is posted to the main looper so the widget is written only on the UI
				// thread; the null check covers views cleared by Cheeseknife.Reset before the post
				// runs.
				using (Handler h = new Handler(Looper.MainLooper)) {
					h.Post(() => {
						if (sensSlider != null) {
							Dlog.v("dbLevel", dbLevel.Out);
							sensSlider.Value = dbLevel.Out;
						} else {
							Dlog.s("sensSlider == null");
						}
					});
				}
			});
			Dlog.v("changeLevel.BindOutProperty", "Out");
			changeLevel.BindOutProperty("Out", () => {
				Dlog.s(">>>>Out");
				using (Handler h = new Handler(Looper.MainLooper)) {
					h.Post(() => {
						if (changeSlider != null) {
							Dlog.v("changeLevel", changeLevel.Out);
							changeSlider.Value = changeLevel.Out;
						} else {
							Dlog.s("changeSlider == null");
						}
					});
				}
			});


			// The small hit's color drives the alertDB swatch and the big hit's color drives the
			// alertChange swatch.
			smallHit.BindOutProperty("OutColor", () => {
				using (Handler h = new Handler(Looper.MainLooper)) {
					h.Post(() => {
						if (alertDB != null) {
							this.alertDB.Color = smallHit.OutColor;
						}
					});
				}
			});

			bigHit.BindOutProperty("OutColor", () => {
				using (Handler h = new Handler(Looper.MainLooper)) {
					h.Post(() => {
						if (alertChange != null) {
							this.alertChange.Color = bigHit.OutColor;
						}
					});
				}
			});

			// The auto values are mirrored into the widgets only while auto disco is active,
			// checked when the post runs rather than when the value changed.
			AutoBriMaxValue.BindOutProperty("Out", () => {
				using (Handler h = new Handler(Looper.MainLooper)) {
					h.Post(() => {
						if (AutoDiscoOnOff.Active && briRange != null) {
							briRange.SelectedMaxValue = AutoBriMaxValue.Out;
						}
					});
				}
			});

			AutoBriMinValue.BindOutProperty("Out", () => {
				using (Handler h = new Handler(Looper.MainLooper)) {
					h.Post(() => {
						if (AutoDiscoOnOff.Active && briRange != null) {
							briRange.SelectedMinValue = AutoBriMinValue.Out;
						}
					});
				}
			});
			AutoSatValueNode.BindOutProperty("Out", () => {
				using (Handler h = new Handler(Looper.MainLooper)) {
					h.Post(() => {
						if (AutoDiscoOnOff.Active && satSlider != null) {
							satSlider.SelectedMaxValue = AutoSatValueNode.Out;
						}
					});
				}
			});


		}
		/// <summary>
		/// Starts true, so the header turns red only after the counter passes 20.
		/// </summary>
		private bool levelsOk=true;
		private int levelsAreNulCounter;

		private void SwitchAutoDisco_Click(object sender, EventArgs e) {
			AutoDiscoOnOff.Active = switchAutoDisco.Checked;
		}

		/// <summary>
		/// Publishes a request on the event bus and leaves it to subscribers to show the theme
		/// viewer.
		/// </summary>
		private void ThemeSelect_Click(object sender, EventArgs e) {
			RedEventBus.Instance.Publish(new global::Events.ShowDiscoThemeViewer());
		}

		private void SensSlider_OnMaxChanged(double val) {
			if (sensNode != null) {
				sensNode.UserValue = (float)val;
			}
		}

		private void ChangeSlider_OnMaxChanged(double val) {
			if (dbSlider != null) {
				dbSlider.UserValue = (float)val;
			}
		}

		/// <summary>
		/// Stores the range inverted, the reverse of the read in setupNodes: slider min 0.3 and max
		/// 0.8 become ToMax 0.2 and ToMin 0.7, which read back as 0.3 and 0.8.
		/// </summary>
		private void GradientRange_OnRangeChanged(double min, double max) {

			foreach (NodeMapFromToRange range in discoGraph.GetNodesByTagName("GradientRange")) {
				range.ToMax = 1 - (float)max;
				range.ToMin = 1 - (float)min;
			}
		}

		private void BriRange_OnRangeChanged(double min, double max) {
			if (briNodeMin != null) {
				briNodeMin.UserValue = (float)min;
			}
			if (briNodeMax != null) {
				briNodeMax.UserValue = (float)max;
			}
		}

		private void SatSlider_OnMaxChanged(double val) {
			if (satNode != null) {
				satNode.UserValue = (float)val;
			}
		}


		/// <summary>
		/// A position equal to transitionStyleShown is ignored, which skips the callback Android
		/// raises when the spinner is first shown. Positions 0 to 3 set the matching type on every
		/// node tagged Player; any other position changes nothing.
		/// </summary>
		private void SpinnerTransitionStyle_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
			Dlog.v("item", e.Position);
			if (e.Position == transitionStyleShown)
				return;
			transitionStyleShown = e.Position;
			foreach (NodeLightCommandProducerTime time in discoGraph.GetNodesByTagName("Player")) {
				if(e.Position == 0) {
					time.TransitionType = TransitionTypes.SlowRandom;
				}
				if (e.Position == 1) {
					time.TransitionType = TransitionTypes.MedRandom;
				}
				if (e.Position == 2) {
					time.TransitionType = TransitionTypes.FastRandom;
				}
				if (e.Position == 3) {
					time.TransitionType = TransitionTypes.HypeRandom;
				}
			}
		}


		/// <summary>
		/// Clearing the graph's output listeners stops the bound lambdas from posting to views of a
		/// paused fragment; removing the handlers stops setupNodes from adding them a second time
		/// on the next resume.
		/// </summary>
		public override void OnPause() {
			base.OnPause();
			if (discoGraph != null) {
				discoGraph.ClearOutListeners();
			}
			sensSlider.OnMaxChanged -= SensSlider_OnMaxChanged;
			changeSlider.OnMaxChanged -= ChangeSlider_OnMaxChanged;
			gradientRange.OnRangeChanged -= GradientRange_OnRangeChanged;
			briRange.OnRangeChanged -= BriRange_OnRangeChanged;
			satSlider.OnMaxChanged -= SatSlider_OnMaxChanged;
			spinnerTransitionStyle.ItemSelected -= SpinnerTransitionStyle_ItemSelected;
			themeSelect.Click -= ThemeSelect_Click;
			title.Click -= ThemeSelect_Click;
			switchAutoDisco.Click -= SwitchAutoDisco_Click;
		}

		/// <summary>
		/// With a palette, the palette found by uniqueID supplies the colors for every node tagged
		/// Colors, and each blender is set to 1 and renamed after that palette. Without one, each
		/// blender is set to 0 and keeps its name.
		/// </summary>
		private void SwitchPaletteMode(bool paletteActive, int uniqueID= -1) {



			if (paletteActive) {
				// This local shadows the theme field and is looked up by its unique ID rather than
				// taken from the field.
				ThemeUserPalette theme = AppCore.Instance.ThemesModel.GetPaletteThemeByUniqueID(uniqueID);
				//apply selected palette colors
				foreach (NodePalette palette in discoGraph.GetNodesByTagName("Colors")) {
					palette.Colors = theme.Colors;
				}
				
				foreach (NodeBlendColors blend in discoGraph.GetNodesByTagName("Blenders")) {
					blend.Blend = 1;
					((BaseNode)blend).Name = theme.Name;
				}
			} else {
				foreach (NodeBlendColors blend in discoGraph.GetNodesByTagName("Blenders")) {
					blend.Blend = 0;
				}
			}
		}


		public override void OnDestroyView() {
			// Resetting clears the injected view fields, so the posted lambdas that check them for
			// null skip views that no longer exist.
			Cheeseknife.Reset(this);
			base.OnDestroyView();
		}
	}
}
