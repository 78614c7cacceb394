/*
 * Lets the user pick how a beat-synced light effect behaves, by editing the "BPM Beats" node of
 * the shared beat solution graph. Seven toggle buttons each select one beat mode, and at most one
 * of them is checked at a time. Around them sit BPM down, tap and up buttons, a custom-color
 * swatch and a theme preset view. OnCreateView inflates the layout and injects the views. Each
 * OnResume, once solutions are ready, setupNodes restores the UI from the node, subscribes the
 * click handlers and binds the node's Bpm and OnBeat outputs. OnPause clears the graph's listeners
 * and unsubscribes the same handlers, so each resume/pause pair leaves nothing behind.
 */
using System;

using Android.OS;
using Android.Views;

using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Nodes.HueDisco;
using HueDisco.AppDroidNew.UserViews;
using HueDisco.AppDroidNew.Animation;
using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.ModelThemes;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Carbon.Nodes.Mappers;

namespace HueDisco.AppDroidNew.Fragments
{
	using Events = global::Events;

	public class FragmentBeats : EventBusFragment
	{

		/// <summary>
		/// Tapping it publishes CloseStrobeSheetEvent and leaves closing to whoever handles that
		/// event.
		/// </summary>
		[InjectView(Resource.Id.close_sheet_button)]
		private ImageView closeSheetButton;

		//Beats Colors
		[InjectView(Resource.Id.button_beat_white)]
		private ToggleButton buttonBeatWhite;

		[InjectView(Resource.Id.button_rainbow)]
		private ToggleButton buttonRainbow;

		[InjectView(Resource.Id.button_new_color)]
		private ToggleButton buttonNewColor;

		[InjectView(Resource.Id.button_custom_color)]
		private ToggleButton buttonCustomColor;

		[InjectView(Resource.Id.button_theme)]
		private ToggleButton buttonTheme;

		[InjectView(Resource.Id.button_black_light)]
		private ToggleButton buttonBlackLight;

		[InjectView(Resource.Id.button_current_disco_theme)]
		private ToggleButton buttonCurrentDiscoTheme;

		[InjectView(Resource.Id.preset_title)]
		private TextView title;

		/// <summary>
		/// Visible only while Custom mode (toggle index 3) is active.
		/// </summary>
		[InjectView(Resource.Id.layout_custom_color)]
		private LinearLayout layoutCustomColor;

		/// <summary>
		/// Shows the node's CustomColor and opens the color picker when tapped.
		/// </summary>
		[InjectView(Resource.Id.swatch_custom_color)]
		private ColorSwatch swatchCustomColor;

		/// <summary>
		/// Preset container, visible only in Theme or DiscoTheme mode (index 4 or 6); tapping it or
		/// the title asks for the theme viewer.
		/// </summary>
		[InjectView(Resource.Id.preset)]
		private RelativeLayout themeSelect;

		/// <summary>
		/// Fetched once and kept across resumes, while beatsNode is looked up again in each
		/// setupNodes call.
		/// </summary>
		private NodeGraphBase beatsGraph;
		private NodeBeats beatsNode;

		/// <summary>
		/// The theme most recently applied by updateThemeData.
		/// </summary>
		private ThemeBaseInterface theme;

		/// <summary>
		/// Looked up with FindViewById in OnCreateView rather than injected.
		/// </summary>
		private PaletteImage paletteImage;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		/// <summary>
		/// Creates the fragment with an empty arguments bundle; nothing here reads any argument.
		/// </summary>
		public static FragmentBeats newInstance()
		{
			var f = new FragmentBeats();
			var args = new Bundle();
			f.Arguments = args;
			return f;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var v = inflater.Inflate(Resource.Layout.fragment_beats, container, false);
			// Fills the InjectView fields, and must run before any of them is used.
			Cheeseknife.Inject(this, v);
			paletteImage = v.FindViewById<PaletteImage>(Resource.Id.palette_image);
			return v;
		}

		public override void OnResume()
		{
			base.OnResume();

			// If solutions are not ready, no handlers are attached and beatsNode stays null on a
			// first resume, which is why the BPM handlers check it.
			if (ApplicationStart.Instance.SolutionsReady)
			{
				setupNodes();
			}
		}

		[InjectView(Resource.Id.button_bpm_down)]
		private Button buttonDown;
		[InjectView(Resource.Id.button_tap_beats)]
		private Button buttonTapBeats;
		[InjectView(Resource.Id.button_bpm_up)]
		private Button buttonUp;
		[InjectView(Resource.Id.text_bpm)]
		private TextView bpmTextView;

		private void setupNodes()
		{
			if (beatsGraph == null)
			{
				beatsGraph = LorsaLia.Carbon.SolutionsBank.Instance.solution_Beat;
			}

			//Get beats player, and store it for reuse on the different button clicks
			beatsNode = beatsGraph.GetNodeByName("BPM Beats") as NodeBeats;

			//If the style is currently Beat-Theme, update UI with the current animation theme.
			if (beatsNode.BeatMode == global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.Theme)
			{
				// Theme mode takes its theme from BeatThemes at CurrentBeatThemeIndex, and
				// DiscoTheme mode below from the same list at CurrentDiscoThemeIndex.
				updateThemeData(AppCore.Instance.ThemesModel.BeatThemes[AppCore.Instance.CurrentBeatThemeIndex]);
			}

			if (beatsNode.BeatMode == global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.DiscoTheme)
			{
				updateThemeData(AppCore.Instance.ThemesModel.BeatThemes[AppCore.Instance.CurrentDiscoThemeIndex]);
			}

			swatchCustomColor.Color = beatsNode.CustomColor;

			// Attached on every resume and removed again in OnPause, which keeps each handler
			// subscribed at most once.
			buttonBeatWhite.Click += ButtonBeatWhite_Click;
			buttonRainbow.Click += ButtonRainbow_Click;
			buttonNewColor.Click += ButtonNewColor_Click;
			buttonCustomColor.Click += ButtonCustomColor_Click;
			buttonTheme.Click += ButtonTheme_Click;
			buttonBlackLight.Click += ButtonBlackLight_Click;
			buttonCurrentDiscoTheme.Click += ButtonCurrentDiscoTheme_Click;
			swatchCustomColor.Click += SwatchCustomColor_Click;
			closeSheetButton.Click += CloseSheetButton_Click;
			buttonDown.Click += ButtonDown_Click;
			buttonTapBeats.Click += ButtonTapBeats_Click;
			buttonUp.Click += ButtonUp_Click;

			beatsNode.BindOutProperty("Bpm", delegate
			{
				// The label update is posted to the main looper so it runs on the UI thread, and
				// it is skipped if bpmTextView is null by the time it runs.
				using (var h = new Handler(Looper.MainLooper)) { h.Post(delegate { if (bpmTextView != null) {  bpmTextView.SetText(beatsNode.Bpm + " BPM", TextView.BufferType.Normal); }  }); }
			});

			// Sets the label right away, before any Bpm change fires; a Bpm of 120 shows "120
			// BPM".
			if (bpmTextView != null) { bpmTextView.SetText(beatsNode.Bpm + " BPM", TextView.BufferType.Normal); }

			beatsNode.BindOutProperty("OnBeat", delegate
			{
				// Only true beats count: BeatsOnBeatEvent is published from the callback itself,
				// and only the scale-in of the BPM label is posted to the UI thread.
				if (beatsNode.OnBeat == true )
				{
					MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish<Events.BeatsOnBeatEvent>(new Events.BeatsOnBeatEvent());
					using (var h = new Handler(Looper.MainLooper)) { h.Post(delegate {
							AnimScale.ScaleIn(bpmTextView, 150, 0);  }); }
				}
			});
			//Theme Select view (upper right corner)
			themeSelect.Click += ThemeSelect_Click;
			// The title opens the same theme viewer as its container.
			title.Click += ThemeSelect_Click;

	
			//Update toggle state
			if (beatsNode.BeatMode == global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.White)
			{
				// Maps the node's mode to a toggle index: White 0, Color 1, AlternateColor 2,
				// Custom 3, Theme 4, Intensify 5, DiscoTheme 6. Any other mode leaves the toggles
				// as they are.
				handleButtonStates(0);
			}
			if (beatsNode.BeatMode == global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.Color)
			{
				handleButtonStates(1);
			}
			if (beatsNode.BeatMode == global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.AlternateColor)
			{
				handleButtonStates(2);
			}
			if (beatsNode.BeatMode == global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.Custom)
			{
				handleButtonStates(3);
			}
			if (beatsNode.BeatMode == global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.Theme)
			{
				handleButtonStates(4);
			}
			if (beatsNode.BeatMode == global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.Intensify)
			{
				handleButtonStates(5);
			}
			if (beatsNode.BeatMode == global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.DiscoTheme)
			{
				handleButtonStates(6);
			}
		}

		//Handles updating theme preset button from UI
		private void updateThemeData(ThemeBaseInterface newTheme)
		{
			// Records the theme and shows its name, then feeds the node either palette colors or a
			// hue range, depending on the theme type.
			theme = newTheme;
			title.SetText(theme.Name, TextView.BufferType.Normal);

			if (newTheme.Type == ThemeType.UserDefined_ColorList || newTheme.Type == ThemeType.UserDefined_Features)
			{
				// User-defined themes hand their color list and random-order flag to the node and
				// switch UsePalette on.
				beatsNode.Colors = ((ThemeUserPalette)theme).Colors;
				beatsNode.PickRandom = ((ThemeUserPalette)theme).PickOrderRandomly;

				if (!theme.Icon.Equals(""))
				{
					// If the theme has an icon it is shown; otherwise the palette image draws the
					// theme's colors.
					paletteImage.SetImageDrawable(GetIcon(theme.Icon));
				}
				else
				{
					paletteImage.Colors = ((ThemeUserPalette)theme).Colors;
				}
				beatsNode.UsePalette = true;
			}
			else
			{
				beatsNode.UsePalette = false;

				// Hue bounds come inverted from each node tagged GradientRange in the disco
				// solution, and the last such node wins. For example, ToMin 0.2 and ToMax 0.8 give
				// HueMin 0.8 and HueMax 0.2. With no tagged node, the node keeps its previous
				// bounds.
				foreach (NodeMapFromToRange n in LorsaLia.Carbon.SolutionsBank.Instance.solution_Disco.GetNodesByTagName("GradientRange"))
				{
					beatsNode.HueMin = 1 - n.ToMin;
					beatsNode.HueMax = 1 - n.ToMax;
				}

				MelnoVex.LibPortable.Debug.Dlog.v("beatsNode.HueMin", beatsNode.HueMin);
				MelnoVex.LibPortable.Debug.Dlog.v("beatsNode.HueMax", beatsNode.HueMax);

				// With no icon, the palette image keeps whatever it showed before.
				if (!theme.Icon.Equals(""))
				{
					MelnoVex.LibPortable.Debug.Dlog.v("SetIconTo", theme.Icon);
					paletteImage.SetImageDrawable(GetIcon(theme.Icon));
				}
			}
			MelnoVex.LibPortable.Debug.Dlog.v("theme.Name", theme.Name);
		}

		void ThemeSelect_Click(object sender, EventArgs e)
		{
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish<Events.ShowBeatsThemeViewer>(new Events.ShowBeatsThemeViewer());
		}

		void ButtonBeatWhite_Click(object sender, EventArgs e)
		{
			beatsNode.BeatMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.White;
			handleButtonStates(0);
		}

		void ButtonRainbow_Click(object sender, EventArgs e)
		{
			beatsNode.BeatMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.Color;
			handleButtonStates(1);
		}

		void ButtonNewColor_Click(object sender, EventArgs e)
		{
			beatsNode.BeatMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.AlternateColor;
			// Every press picks a fresh color immediately, even if AlternateColor was already
			// active.
			beatsNode.PickNewColor();
			handleButtonStates(2);
		}

		void ButtonCustomColor_Click(object sender, EventArgs e)
		{
			beatsNode.BeatMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.Custom;
			handleButtonStates(3);
		}

		void ButtonTheme_Click(object sender, EventArgs e)
		{
			// The theme data is applied before the mode switches, so the node has its palette or
			// hue range in place when Theme mode starts.
			updateThemeData(AppCore.Instance.ThemesModel.BeatThemes[AppCore.Instance.CurrentBeatThemeIndex]);
			beatsNode.BeatMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.Theme;
			handleButtonStates(4);
		}

		private void ButtonBlackLight_Click(object sender, EventArgs e)
		{
			beatsNode.BeatMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.Intensify;
			handleButtonStates(5);
		}

		private void ButtonCurrentDiscoTheme_Click(object sender, EventArgs e)
		{
			updateThemeData(AppCore.Instance.ThemesModel.BeatThemes[AppCore.Instance.CurrentDiscoThemeIndex]);
			beatsNode.BeatMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.DiscoTheme;
			handleButtonStates(6);
		}

		private void handleButtonStates(int index)
		{
			// Resets all seven toggles. This also re-checks the pressed one, which its own click
			// would otherwise have switched off on a second tap.
			buttonBeatWhite.Checked = index == 0 ? true : false;
			buttonRainbow.Checked = index == 1 ? true : false;
			buttonNewColor.Checked = index == 2 ? true : false;
			buttonCustomColor.Checked = index == 3 ? true : false;
			buttonTheme.Checked = index == 4 ? true : false;
			buttonBlackLight.Checked = index == 5 ? true : false;
			buttonCurrentDiscoTheme.Checked = index == 6 ? true : false;

			this.layoutCustomColor.Visibility = index == 3 ? ViewStates.Visible : ViewStates.Gone;
			this.themeSelect.Visibility = index == 4 || index == 6  ? ViewStates.Visible : ViewStates.Gone;
		}

		void SwatchCustomColor_Click(object sender, EventArgs e)
		{
			// The picker opens on the node's current custom color and reports the result to
			// HandleColorPicked.
			DialogPickColor.NewInstance().Show(this.Activity.SupportFragmentManager, beatsNode.CustomColor, HandleColorPicked);
		}

		private void HandleColorPicked(int color)
		{
			MelnoVex.LibPortable.Debug.Dlog.v("color", color);
			// Keeps the node and the swatch in step.
			beatsNode.CustomColor = color;
			swatchCustomColor.Color = color;
		}

		private void CloseSheetButton_Click(object sender, EventArgs e)
		{
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish<Events.CloseStrobeSheetEvent>(new Events.CloseStrobeSheetEvent());
		}

		private void ButtonDown_Click(object sender, EventArgs e)
		{
			// beatsNode is null if setupNodes never ran.
			if (beatsNode != null)
			{
				beatsNode.BpmDown();
			}
		}

		private void ButtonTapBeats_Click(object sender, EventArgs e)
		{
			if (beatsNode != null)
			{
				beatsNode.TapBeat();
			}
		}

		private void ButtonUp_Click(object sender, EventArgs e)
		{
			if (beatsNode != null)
			{
				beatsNode.BpmUp();
			}
		}
	

		public override void OnPause()
		{
			base.OnPause();

			if (beatsGraph != null)
			{
				// Drops the output bindings made in setupNodes, so the next resume binds afresh.
				beatsGraph.ClearOutListeners();
			}

			//Events
			buttonBeatWhite.Click -= ButtonBeatWhite_Click;
			// Removing a handler that was never added is a no-op, so this is harmless when
			// setupNodes did not run.
			buttonRainbow.Click -= ButtonRainbow_Click;
			buttonNewColor.Click -= ButtonNewColor_Click;
			buttonCustomColor.Click -= ButtonCustomColor_Click;
			buttonTheme.Click -= ButtonTheme_Click;
			buttonBlackLight.Click -= ButtonBlackLight_Click;
			buttonCurrentDiscoTheme.Click -= ButtonCurrentDiscoTheme_Click;
			swatchCustomColor.Click -= SwatchCustomColor_Click;
			closeSheetButton.Click -= CloseSheetButton_Click;
			buttonDown.Click -= ButtonDown_Click;
			buttonTapBeats.Click -= ButtonTapBeats_Click;
			buttonUp.Click -= ButtonUp_Click;
			themeSelect.Click -= ThemeSelect_Click;
			title.Click -= ThemeSelect_Click;
		}

		public override void OnDestroyView()
		{
			// Clears the injected view references before the base view teardown.
			Cheeseknife.Reset(this);
			base.OnDestroyView();
		}
	}
}
