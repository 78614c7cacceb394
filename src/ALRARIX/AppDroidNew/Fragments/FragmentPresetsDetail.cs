/*
 * Builds and drives the detail screen for one preset scene, chosen by the index passed through
 * newInstance. OnCreateView looks up the scene's node graph and binds its named nodes to switches
 * and sliders. It turns the comma-separated tag list in Data3 into one row of controls per tag,
 * and records every bound node's PrefsGuidID in a lookup so saved UI presets can later be animated
 * onto the matching rows. OnResume subscribes to event-bus messages and starts playback or a
 * purchase; OnPause disposes those subscriptions and clears scene listeners, so the two must stay
 * paired. Scrolling moves and shrinks the header image for a parallax effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Icu.Util;
using Android.OS;
using AndroidX.Core.Content.Resources;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Android.Animation;

using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime.Events;
using Carbon.Nodes.Utils;

using Events;

using Google.Android.Material.Snackbar;

using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Performance;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Util;

using AndroidX.Fragment.App;

using Nodes.UIPresets;

using Resource = global::AppDroidNew.Resource;

using ALRARIX.AppCorePortable;
using ALRARIX.AppCorePortable.Facts;

using ALRARIX.AppDroidNew.Adapters;
using ALRARIX.AppDroidNew.Animation;
using ALRARIX.AppDroidNew.Data;
using ALRARIX.AppDroidNew.Dialogs;
using ALRARIX.AppDroidNew.Events;
using ALRARIX.AppDroidNew.UserViews;
using ALRARIX.AppDroidNew.Utils;

using Square.Picasso;

using LorsaLia.Carbon;
using System.Threading.Tasks;

namespace ALRARIX.AppDroidNew.Fragments
{	
	/// <summary>
	/// Fragment for one scene; all state lives in fields filled by OnCreateView, so every other
	/// method assumes that method has already run.
	/// </summary>
	public class FragmentPresetsDetail : AndroidX.Fragment.App.Fragment
	{
		public static String TAG = "FragmentPresetsDetail";

		RelativeLayout buttonSoundScape;
		RelativeLayout buttonSoundBoard;

		public Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat { get; private set; }
		public Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor { get; private set; }
		public Carbon.Nodes.AppControls.NodeUserSlider SkyColor { get; private set; }
		public Carbon.Nodes.AppControls.NodeUserSlider SkyBrightness { get; private set; }
		public Carbon.Nodes.AppControls.NodeUserSlider LightningBrightness { get; private set; }
		public LinearLayout SoundBoardContainer {get; private set;}
            
		LinearLayout ContentArea;
		ImageView HeaderImage;
		Android.Widget.TextView brightnessLabel;
		TextView titleTextView;
		TextView subTitleTestView;
		SwitchCompat switchMuteVolume;

		LinearLayout uipresetcontrols;

		RecyclerView soundBoardRecyclerView;

		SwitchCompat switchManualColor;
		SwitchCompat switchDynamicSaturation;
		SliderImageRange sliderSkyBrightness;
		SliderImageRange sliderLightningBrightness;

		SliderImageRange sliderSkyColor;

		LinearLayout colorcontrols;
		LinearLayout CustomSliders;
		LinearLayout bottombardetail;

		FabAnim ActionButtonPlay;
		FabAnim ActionButtonStop;
		ImageView BackButtonDetailView;
		TextView FactTextView;
		
		/// <summary>
		/// Index of the scene in SolutionsBank, read from the "presetIndex" argument and reused
		/// when publishing start and stop events.
		/// </summary>
		int solutionIndex;
		ObservableScrollView scroller;
		/// <summary>
		/// Header height captured after the first layout pass; the scroll handler shrinks the
		/// header relative to this value.
		/// </summary>
		int HeaderOriginalHeight;

		Carbon.Nodes.AppRuntime.NodeGraphBase scene;

		Button buttonReset;

		/// <summary>
		/// One entry per Data3 tag that has at least one controllable node; built in OnCreateView
		/// and walked by the refresh methods.
		/// </summary>
		List<ItemControl> itemControls;
		/// <summary>
		/// Pixel sizes for 100dp and 24dp, the expanded and resting heights of a row's sliders
		/// while they are dragged.
		/// </summary>
		int dp100;
		int dp24;

		/// <summary>
		/// Scene node tagged "muteAll", if any, mirrored by switchMuteVolume.
		/// </summary>
		private Carbon.Nodes.AppControls.NodeBoolean NodeMuteSwitch;

		/// <summary>
		/// Collects event-bus subscriptions made in OnResume so OnPause and OnDestroy can dispose
		/// them together.
		/// </summary>
		EventTokenList tokens = new EventTokenList();

		/// <summary>
		/// Starts false and nothing in this class sets it, so the lightning slider is hidden and
		/// its node is never looked up unless this value is changed.
		/// </summary>
		bool useLightningBrightness = false;

		/// <summary>
		/// Labels for occurrence positions; the last word appears twice so that a slider value of
		/// exactly 1.0, which maps to index 7, still has an entry.
		/// </summary>
		String[] plurals = { "Some", "A few", "Several", "Numerous", "Quite a lot of", "A lot of", "Many", "Many" };

		/// <summary>
		/// Maps a node's PrefsGuidID to the row that shows it; one row can sit under several keys
		/// (switch, occurrence, brightness, volume), and a repeated ID keeps the row assigned last.
		/// </summary>
		Dictionary<String, ItemControl> DictItemControlPGUILookup = new Dictionary<String, ItemControl> ();

		RecyclerView uipresetRecyclerview;

		MyDialogTextInput dialogSaveUiPreset;

		Android.Graphics.Color colorPrimary;
		Android.Graphics.Color colorSecondary;
		Android.Graphics.Color  colorPrimaryBrighter; 

		UIPresetsAdapterRecyclerView uipresetsAdapter;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Create your fragment here
		}

		/// <summary>
		/// Stores the scene index in the fragment arguments, where it survives fragment recreation
		/// and is read back in OnCreateView.
		/// </summary>
		public static FragmentPresetsDetail newInstance(int presetIndex)
		{
			FragmentPresetsDetail fragment = new FragmentPresetsDetail();

			Bundle args = new Bundle();
			args.PutInt("presetIndex", presetIndex);
			fragment.Arguments = args;

			return fragment;
		}

		/// <summary>
		/// Inflates the layout, binds scene nodes to widgets, builds a row per tag and wires the
		/// header, buttons and mute switch before returning the view.
		/// </summary>
		public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{

			TimeCode t = new TimeCode("OnCreateView");

			// Throws if the fragment was created without arguments, so newInstance is the expected
			// way to construct it.
			solutionIndex = Arguments.GetInt("presetIndex");

			scene = SolutionsBank.Instance.GetSolutionByIndex (solutionIndex);

			// Sets the scene's fade time for enabling and disabling single items to 1.0.
			scene.FadeTimeSingleItemDisableEnable (1.0f);

			colorPrimary = Color.ParseColor(scene.Data1);
			colorSecondary = Color.ParseColor(scene.Data2);

			// Derives a brighter title colour: saturation times 1.2 and brightness times 1.5, each
			// clamped to 1; a brightness of 0.6 becomes 0.9, and 0.8 would give 1.2 and is clamped
			// to 1.0.
			colorPrimaryBrighter = new Color(
				AColor.HSBtoColor(
					AColor.hue(colorPrimary),
                        (AColor.saturation (colorPrimary) * 1.2f).Clamp(0f, 1f),
					(AColor.brightness(colorPrimary) * 1.5f).Clamp(0f, 1f)
				)
			);

			Dlog.s ("**************************************************");
			Dlog.s ("** CREATE " + solutionIndex + " ***************************");
			Dlog.s ("**************************************************");

			Android.Views.View view = inflater.Inflate (Resource.Layout.preset_detail, container, false);

			ActionButtonPlay = view.FindViewById<FabAnim>(Resource.Id.ActionButtonPlay);
			ActionButtonStop = view.FindViewById<FabAnim>(Resource.Id.ActionButtonStop);
            BackButtonDetailView = view.FindViewById<ImageView> (Resource.Id.BackButtonDetailView);

            ActionButtonPlay.Visibility = ViewStates.Invisible;

			HeaderImage = view.FindViewById<ImageView>(Resource.Id.Header);
            ContentArea = view.FindViewById<LinearLayout> (Resource.Id.ContentArea);

			titleTextView = view.FindViewById<TextView> (Resource.Id.textview_title);
            subTitleTestView = view.FindViewById<TextView> (Resource.Id.textview_subtitle);

            CustomSliders = view.FindViewById<LinearLayout> (Resource.Id.ReceipeLines);
			SoundBoardContainer = view.FindViewById<LinearLayout> (Resource.Id.SoundBoardContainer);


			bottombardetail = view.FindViewById<LinearLayout> (Resource.Id.bottombardetail);
			bottombardetail.SetBackgroundColor (colorPrimary);

			buttonSoundScape = view.FindViewById<RelativeLayout> (Resource.Id.buttonSoundScape);
			buttonSoundBoard = view.FindViewById<RelativeLayout> (Resource.Id.buttonSoundBoard);
			// Starts on the soundscape tab; the two tab buttons call SetBottomBarDetail with 0 and
			// 1.
			SetBottomBarDetail (0);
			buttonSoundScape.Click += delegate {
				SetBottomBarDetail (0);
			};
			buttonSoundBoard.Click += delegate {
				SetBottomBarDetail (1);
			};

			FactTextView = view.FindViewById<TextView> (Resource.Id.textview_fact);


			switchMuteVolume = view.FindViewById<SwitchCompat> (Resource.Id.switchMuteVolume);
			// The mute switch is hidden here but still kept in sync with the "muteAll" node
			// further down.
			switchMuteVolume.Visibility = ViewStates.Gone;

			uipresetcontrols = view.FindViewById<LinearLayout> (Resource.Id.uipresetcontrols);
			ActionButtonStop.BackgroundTintList = ColorStateList.ValueOf(Android.Graphics.Color.ParseColor (scene.Data1));
			ActionButtonPlay.BackgroundTintList = ColorStateList.ValueOf(Android.Graphics.Color.ParseColor (scene.Data1));
			
			uipresetRecyclerview = view.FindViewById<RecyclerView> (Resource.Id.uipresetRecyclerview);
			uipresetRecyclerview.SetLayoutManager(new LinearLayoutManager(Activity, LinearLayoutManager.Horizontal, false));
			// Builds the adapter's item list from all preset names and appends a "+" entry after
			// them.
			var stringArr = scene.Uipresets.Data.UIAllPresetNames;

			stringArr.Add("+");


			// The adapter also receives the count of built-in preset names, which sets where user
			// presets begin in the combined list.
			uipresetsAdapter = new UIPresetsAdapterRecyclerView(stringArr,scene.Uipresets.Data.UIPresetNames.Count, scene.Index, colorSecondary, Activity);
			uipresetRecyclerview.SetAdapter(uipresetsAdapter);

			// Two sound grids: one plays this scene's single shots, the other the shared
			// single-shots solution.
			SingleShotsData data = new SingleShotsData (scene); 
			SingleShotsData dataMain = new SingleShotsData (SolutionsBank.Instance.solution_SingleShots); 

			GridView gridSounds = view.FindViewById<GridView> (Resource.Id.grid_view);
			gridSounds.Adapter = new ButtonGridAdapter (Activity, data.Titles, data.Icons, colorSecondary) {
				OnClick = data.Play
			};

			GridView gridEffects = view.FindViewById<GridView> (Resource.Id.grid_view_effect);
			gridEffects.Adapter = new ButtonGridAdapter (Activity, dataMain.Titles, dataMain.Icons, colorSecondary) {
				OnClick = dataMain.Play
			};

			switchManualColor = view.FindViewById<SwitchCompat> (Resource.Id.switchManualColor);
			switchDynamicSaturation = view.FindViewById<SwitchCompat> (Resource.Id.switchDynamicSaturation);
			 
			sliderSkyBrightness = view.FindViewById<SliderImageRange>(Resource.Id.sliderSkyBrightness);

			  
			// With useLightningBrightness false, the lightning label and its row are hidden
			// instead of bound.
			if(useLightningBrightness) { 
				sliderLightningBrightness = view.FindViewById<SliderImageRange>(Resource.Id.sliderLightningBrightness);
			} else {
				 
				TextView m = view.FindViewById<TextView>(Resource.Id.SkyLightningLabelBrightness);
				m.Visibility = ViewStates.Gone;

				LinearLayout l = view.FindViewById<LinearLayout>(Resource.Id.LayoutSkyLightningLabelBrightness);
				l.Visibility = ViewStates.Gone;
			}

			sliderSkyColor = view.FindViewById<SliderImageRange>(Resource.Id.sliderSkyColor);

			colorcontrols = view.FindViewById<LinearLayout> (Resource.Id.colorcontrols);

			// Without smart lights the whole sky colour block is hidden, but its nodes are still
			// bound below.
			if(!AppCore.Instance.SmartConnector.HasLights) {
				colorcontrols.Visibility = ViewStates.Gone;
			}

			//Get NodeInstances
			DynamicSkySat = (Carbon.Nodes.AppControls.NodeBoolean)scene.GetNodeByName ("Dynamic Sky Sat"); 
			ManualSkyColor = (Carbon.Nodes.AppControls.NodeBoolean)scene.GetNodeByName ("Manual Sky Color"); 
			SkyColor = (Carbon.Nodes.AppControls.NodeUserSlider)scene.GetNodeByName ("Sky Color"); 
			SkyBrightness = (Carbon.Nodes.AppControls.NodeUserSlider)scene.GetNodeByName ("BgBrightness"); 

			if(useLightningBrightness) {
				LightningBrightness = (Carbon.Nodes.AppControls.NodeUserSlider)scene.GetNodeByName ("ALRARIXBri"); 
			}

			//Bind listeners
			sliderSkyColor.SelectedMaxValue = 1.0f - SkyColor.UserValue.Clamp (0.0f, 1.0f); //Yes, reversed
			sliderSkyBrightness.SelectedMaxValue = SkyBrightness.UserValue;

			if(useLightningBrightness) {
				sliderLightningBrightness.SelectedMaxValue = LightningBrightness.UserValue;
			}

			// Switches start from the node state; the click handlers then write the switch state
			// back to the nodes.
			switchManualColor.Checked = ManualSkyColor.Active;
			switchDynamicSaturation.Checked = DynamicSkySat.Active;

			// Turning manual colour on or off also shows or hides the colour slider and enables
			// the saturation switch through UpdateColorControlsUIState.
			switchManualColor.Click += delegate {
				
				ManualSkyColor.Active = switchManualColor.Checked;

				UpdateColorControlsUIState();

			}; 

			switchDynamicSaturation.Click += delegate {					
				DynamicSkySat.Active = switchDynamicSaturation.Checked;
			}; 

			// Brightness is written to the node only when the finger lifts, not on every move.
			sliderSkyBrightness.TouchUp += () => {
				SkyBrightness.UserValue = (float)sliderSkyBrightness.SelectedMaxValue; 
			}; 

			if(useLightningBrightness) {
				sliderLightningBrightness.TouchUp += () => {
					LightningBrightness.UserValue = (float)sliderLightningBrightness.SelectedMaxValue; 
				}; 
			}
			      
			// Clamps the slider to 0..1 and inverts it, so a thumb at 0.25 stores a SkyColor of
			// 0.75.
			sliderSkyColor.TouchUp += () => {

				SkyColor.UserValue = 1.0f - (float)sliderSkyColor.SelectedMaxValue.Clamp(0.0, 1.0);

			};

			// Initial UI State
			UpdateColorControlsUIState();
			 

			//fix the backgroundcolor layer

			ColorStateList stateList = new ColorStateList(

				new int[][] {
					new int[] { Android.Resource.Attribute.StateSelected }, // enabled
					new int[] {-Android.Resource.Attribute.StateSelected}, // disabled 
				},
				new int[] {
					Android.Graphics.Color.ParseColor(scene.Data1),
					Android.Graphics.Color.Black
				}
			);

			// With Selected set to true, these panels take the scene's primary colour; the black
			// entry applies only when they are not selected.
			colorcontrols.BackgroundTintList = stateList;
			colorcontrols.Selected = true;

			uipresetcontrols.BackgroundTintList = stateList;
			uipresetcontrols.Selected = true; 

			// HACK http://stackoverflow.com/questions/17789769/how-to-get-prop-line-separator
			string lineEnd = Java.Lang.JavaSystem.GetProperty("line.separator");

			// Parses Data3 as a comma list, trimming each entry and dropping empty ones; "Rain,
			// Thunder,,Birds " yields Rain, Thunder and Birds.
			var rows = scene.Data3.Split(',');
			var split = new List<string>();

			// Trims in place in rows before copying non-empty entries into split.
			for(int i = 0; i < rows.Length; i++) {

				rows[i] = rows[i].Trim();
				if(!rows[i].Equals("")) {
					split.Add(rows[i]);
				}
			}

			foreach(String s in split)
			{
				Dlog.v("parsed", s);
			}

			itemControls = new List<ItemControl>();

			foreach (String s in split) 
			{
				//Skip all master commands
				if(s.Equals("muteAll")) continue;

				Dlog.v("item tag", s);

				ItemControl c = new ItemControl();

				// Each tag can bind up to four nodes: volume and brightness sliders by tag and
				// category, an occurrence slider and an on/off boolean by tag; the first match of
				// each kind is used.
				if(scene.GetNodesByTypeAndTagNameAndCategory<Carbon.Nodes.AppControls.NodeUserSlider>(s, "Volume").Count > 0) {
					c.NodeVolume = scene.GetNodesByTypeAndTagNameAndCategory<Carbon.Nodes.AppControls.NodeUserSlider>(s, "Volume") [0];
				}

				if(scene.GetNodesByTypeAndTagNameAndCategory<Carbon.Nodes.AppControls.NodeUserSlider>(s, "Brightness").Count > 0) {

					// Brightness is bound only when lights are present, so rows show no brightness
					// control otherwise.
					if(AppCore.Instance.SmartConnector.HasLights)
						c.NodeBrightness = scene.GetNodesByTypeAndTagNameAndCategory<Carbon.Nodes.AppControls.NodeUserSlider>(s, "Brightness") [0];
				}

				if(scene.GetNodesByTypeAndTagName<Carbon.Nodes.AppControls.NodeOccurrenceSlider>(s).Count > 0) {
					c.NodeOccurrance = scene.GetNodesByTypeAndTagName<Carbon.Nodes.AppControls.NodeOccurrenceSlider>(s) [0];
				}

				if(scene.GetNodesByTypeAndTagName<Carbon.Nodes.AppControls.NodeBoolean>(s).Count > 0) {
					c.NodeActive = scene.GetNodesByTypeAndTagName<Carbon.Nodes.AppControls.NodeBoolean>(s) [0];
				}

				c.TagName = s;

				//Only add controls that are useful, eg. not mute commands but allsingle sound controls
				if(c.HasControls) {
					// Tags that matched no controllable node get no row.
					itemControls.Add (c);
				}
			}

			// Converts dp to pixels once for the slider height animations in every row.
			dp100 = (int)DpPixelsHelper.pxFromDp(Context, 100.0f);
			dp24 = (int)DpPixelsHelper.pxFromDp(Context, 24.0f);

			foreach (ItemControl control in itemControls) {

				Dlog.v("control", control.TagName);
				Dlog.v("control", control);

				// Inflated with CustomSliders as the parent for layout parameters but attached
				// only at the end of the loop.
				RelativeLayout nodeView = (RelativeLayout)inflater.Inflate (Resource.Layout.preset_detail_item, CustomSliders, false);

				control.sliderOccAndBrightness = nodeView.FindViewById<SliderImageRangeBar>(Resource.Id.sliderOccAndBrightness);
				control.sliderVolume = nodeView.FindViewById<SliderImageRangeBar>(Resource.Id.sliderVolume);
				control.centerArea = nodeView.FindViewById<RelativeLayout>(Resource.Id.center_area);
				control.itemTypeLabel = nodeView.FindViewById<TextView>(Resource.Id.itemTypeLabel);
				control.icon =  nodeView.FindViewById<ImageView>(Resource.Id.icon);
				control.onOffSwitch = nodeView.FindViewById<SwitchCompat>(Resource.Id.onOffSwitch);

				// Selected picks the primary-colour tint of the centre area;
				// handleVisibilityStateForActiveSwitches clears it when the tag is switched off.
				control.centerArea.Selected = true;

				control.itemTypeLabel.SetText(control.TagName, TextView.BufferType.Normal);

				// When the tag has a single-shot effects player, tapping the icon fires one shot
				// and scales the icon from 1.4 back to 1.0 over 500 ms, and a pulse animation
				// marks the icon as tappable.
				if(scene.GetNodesByTypeAndTagName<Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer>(control.TagName).Count > 0) {
					System.Console.WriteLine("Should animate");

					Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer fxPlayer = scene.GetNodesByTypeAndTagName<Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer>(control.TagName) [0];

					control.icon.Click += delegate {
						fxPlayer.SingleShot();
						AnimScale.ScaleFromTo(control.icon, 1.4f, 1.0f, 500);
					};

					Android.Views.Animations.Animation iconAnim = AnimationUtils.LoadAnimation (Activity, Resource.Animation.pulse);
					control.icon.StartAnimation (iconAnim);

				}

				// Same boolean node as NodeActive; toggling updates the node and then dims or
				// restores the row.
				if(scene.GetNodesByTypeAndTagName<Carbon.Nodes.AppControls.NodeBoolean>(control.TagName).Count > 0) {

					Carbon.Nodes.AppControls.NodeBoolean active = scene.GetNodesByTypeAndTagName<Carbon.Nodes.AppControls.NodeBoolean>(control.TagName) [0];
					control.onOffSwitch.Checked = active.Active;
					control.onOffSwitch.Click += delegate {
						active.Active = control.onOffSwitch.Checked;
						handleVisibilityStateForActiveSwitches(active, control);
					};
					// Registers the switch under the boolean node's ID so loaded presets can find
					// this row.
					DictItemControlPGUILookup [active.PrefsGuidID] = control;
				}

				// The icon comes from the volume node's "Icon" custom data, lowercased and
				// stripped of ".png" to match a drawable field name; GetIcon returns null when no
				// such drawable exists.
				if(control.NodeVolume != null) {
					string iconName = (string)control.NodeVolume.CustomData["Icon"];
					iconName = iconName.ToLower().Replace(".png","");

					Dlog.v("iconName", iconName);
					
					control.icon.SetImageDrawable(GetIcon(iconName,Activity));

				}


				// While the occurrence or brightness slider is held it grows to 100dp and the
				// volume slider collapses to zero height; TouchUp restores both to 24dp.
				control.sliderOccAndBrightness.TouchDown += () => {                                           

					if(control.NodeVolume != null) {
						AnimHeight.FromCurrentTo(control.sliderVolume, 0, 150);
					}
					AnimHeight.FromCurrentTo(control.sliderOccAndBrightness, dp100, 250);

				};

				// Rewrites the label live while dragging; occurrence shows a word from plurals and
				// brightness shows a percentage.
				control.sliderOccAndBrightness.TouchMove += () => {

					if(control.NodeOccurrance != null) {
						// Picks a word by floor(value × 7): 0.5 gives index 3, "Numerous", and 1.0
						// gives index 7, "Many".
						String s = plurals[
							(int)Math.Floor(control.sliderOccAndBrightness.SelectedMaxValue * (plurals.Length-1))
						] + " " + control.TagName;
						control.itemTypeLabel.SetText(s, TextView.BufferType.Normal);
					}

					if(control.NodeBrightness != null) { 
						String s = control.TagName + " Brightness " + ((int)(control.sliderOccAndBrightness.SelectedMaxValue * 100.0d)).ToString() + "%";
						control.itemTypeLabel.SetText(s, TextView.BufferType.Normal);
					}
				}; 

				// Finger up: shrink both sliders back to the 24dp resting height and restore the
				// plain tag label.
				control.sliderOccAndBrightness.TouchUp += () => {

					AnimHeight.FromCurrentTo(control.sliderOccAndBrightness, dp24, 250);

					if(control.NodeVolume != null) {
						AnimHeight.FromCurrentTo(control.sliderVolume, dp24, 150);
					}
					control.itemTypeLabel.SetText(control.TagName, TextView.BufferType.Normal);
				};

				// Both sliders start at 0.5, which is also the start value AnimateSlidersToCurrent
				// animates from.
				control.sliderOccAndBrightness.SelectedMaxValue = 0.5f;

				if(control.NodeOccurrance == null) {
					control.sliderOccAndBrightness.Visibility = ViewStates.Gone;
				}

				// Mirror of the occurrence slider handlers: the volume slider expands while held
				// and the other slider collapses.
				control.sliderVolume.TouchDown += () => {
					if(control.NodeOccurrance != null) {	
						AnimHeight.FromCurrentTo(control.sliderOccAndBrightness, 0, 150);
					}
					AnimHeight.FromCurrentTo(control.sliderVolume, dp100, 250);
				};

				control.sliderVolume.TouchMove += () => {

					String s = control.TagName + " Volume " + ((int)(control.sliderVolume.SelectedMaxValue * 100.0d)).ToString() + "%";
					control.itemTypeLabel.SetText(s, TextView.BufferType.Normal);
				}; 

				control.sliderVolume.TouchUp += () => {						 
					AnimHeight.FromCurrentTo(control.sliderVolume, dp24, 250);

					if(control.NodeOccurrance != null) {
						AnimHeight.FromCurrentTo(control.sliderOccAndBrightness, dp24, 150);

					}
					control.itemTypeLabel.SetText(control.TagName, TextView.BufferType.Normal);
				};

				control.sliderVolume.SelectedMaxValue = 0.5f;

				if(control.NodeVolume == null) {
					control.sliderVolume.Visibility = ViewStates.Gone;
				}

				// Thumbs use the scene's secondary colour; the centre area uses primary when
				// selected and black when not.
				control.sliderOccAndBrightness.ThumbColor = (int)colorSecondary; 
				control.sliderVolume.ThumbColor = (int)colorSecondary;
				control.centerArea.BackgroundTintList = new ColorStateList(

					new int[][] {
						new int[] { Android.Resource.Attribute.StateSelected }, // enabled
						new int[] {-Android.Resource.Attribute.StateSelected}, // disabled 
					},
					new int[] {
						(int)colorPrimary,
						Android.Graphics.Color.Black
					}
				);

				//Bind value changed listeners


				if(control.NodeOccurrance != null) {

					// The shared slider writes to whichever node it represents; a row has only one
					// of occurrence or brightness in practice only if the scene tags it so,
					// otherwise both handlers run.
					control.sliderOccAndBrightness.OnMaxChanged += delegate(double val) {
						control.NodeOccurrance.Pos = (float)val;
					};

					// Each bound node registers this row under its own ID, so any node listed in a
					// preset can reach its slider.
					DictItemControlPGUILookup [control.NodeOccurrance.PrefsGuidID] = control;
				}

				if(control.NodeBrightness != null) {

					control.sliderOccAndBrightness.OnMaxChanged += delegate(double val) {
						control.NodeBrightness.UserValue = (float)val;
					};

					DictItemControlPGUILookup [control.NodeBrightness.PrefsGuidID] = control;
				}


				if(control.NodeVolume != null) {

					control.sliderVolume.OnMaxChanged += delegate(double val) {
						control.NodeVolume.UserValue = (float)val;
					};

					DictItemControlPGUILookup [control.NodeVolume.PrefsGuidID] = control;

				}

				// The row is attached only after all its handlers are wired.
				CustomSliders.AddView(nodeView);

			}


			// Play, stop and back handlers are attached after rows exist, then title, subtitle,
			// header image and fact are applied.
			AttachGlobalActions ();
			SetupPresetTheme (scene);

			//scrollview parallax header logic
			HeaderImage.Post(() => {
				// Posted so the header's height is read after layout; reading it during
				// OnCreateView would give zero.
				StoreHeaderDimensions();
			});

			// The scroller drives the parallax header through Scoller_ScrollChanged.
			scroller = view.FindViewById<ObservableScrollView> (Resource.Id.detailScroller);
			scroller.ScrollChanged += Scoller_ScrollChanged;

			t.ShowPassedTime ();

			// The "muteAll" tag was skipped when building rows and is bound to the mute switch
			// here instead.
			List<NodeBoolean> NodeMuteSwitchList = scene.GetNodesByTypeAndTagName<NodeBoolean>("muteAll");

			if (NodeMuteSwitchList.Count > 0) {
				NodeMuteSwitch = NodeMuteSwitchList[0];
				switchMuteVolume.Checked = NodeMuteSwitchList[0].Active;

				switchMuteVolume.Click += delegate {

					NodeMuteSwitchList[0].Active = switchMuteVolume.Checked;

				};
			}

			// The reset button only logs switch states and is hidden.
			Button b = view.FindViewById<Button> (Resource.Id.buttonReset);
			b.Click += delegate {
				ShowState();
			};
			b.Visibility = ViewStates.Gone;

			return view;

		}

		/// <summary>
		/// Awaits InAppHelper.GetProductAsync with an empty product id.
		/// </summary>
		async Task GetiAppsAsync()
		{
			await InAppHelper.GetProductAsync("");
		}

		/// <summary>
		/// Index 0 shows the soundscape rows, index 1 the soundboard; the active tab gets the
		/// primary colour and the other a translucent black (alpha 60).
		/// </summary>
		void SetBottomBarDetail( int index ) {

			Android.Graphics.Color c1 = Android.Graphics.Color.Argb(60, 0, 0, 0);

			buttonSoundScape.SetBackgroundColor( index == 0? colorPrimary : c1);
			buttonSoundBoard.SetBackgroundColor( index == 1? colorPrimary : c1);

			CustomSliders.Visibility =  index == 0? ViewStates.Visible : ViewStates.Gone;
			SoundBoardContainer.Visibility =  index == 1? ViewStates.Visible : ViewStates.Gone;
		}

		/// <summary>
		/// Keeps the colour slider and saturation switch in step with the manual colour switch.
		/// </summary>
		void UpdateColorControlsUIState() {
			sliderSkyColor.Visibility = (switchManualColor.Checked == true)? ViewStates.Visible : ViewStates.Gone;                          
			switchDynamicSaturation.Enabled = switchManualColor.Checked;
		}


		/// <summary>
		/// Refreshes the mute switch, slider positions and row switches from current node values;
		/// duration is in seconds.
		/// </summary>
		void UpdateUiToReflectNodes(double duration = 0.5) {
			if(NodeMuteSwitch != null) {
				switchMuteVolume.Checked = NodeMuteSwitch.Active;
			}

			AnimateSlidersToCurrent( duration );
			UpdateSwitchesToCorrectNodeState();
		}

		/// <summary>
		/// Switches to node state.
		/// </summary>
		void AnimateSlidersToCurrent(double duration = 0.5) {
			// Animates each row's sliders from 0.5 to the node value; a duration of 0.5 seconds
			// becomes 500 ms.
			Dlog.s ("Animate Sliders");

			foreach (ItemControl control in itemControls) {
				// Occurrence wins over brightness for the shared slider because the brightness
				// branch runs only when there is no occurrence node.
				if (control.NodeOccurrance != null) {

					ValueAnimator to = ValueAnimator.OfFloat (new float[]{ 0.5f, control.NodeOccurrance.Pos });
					to.Update += delegate(object sender, ValueAnimator.AnimatorUpdateEventArgs e) {
						float f = (float)e.Animation.AnimatedValue;
						control.sliderOccAndBrightness.SelectedMaxValue = f;
					};
					to.SetDuration ((long)(duration * 1000.0)).Start ();
				} else if (control.NodeBrightness != null) {
					Dlog.v ("BrightnessNode.UserValue", control.NodeBrightness.UserValue);
					ValueAnimator to = ValueAnimator.OfFloat (new float[]{ 0.5f,  control.NodeBrightness.UserValue });
					to.Update += delegate(object sender, ValueAnimator.AnimatorUpdateEventArgs e) {
						float f = (float)e.Animation.AnimatedValue;
						control.sliderOccAndBrightness.SelectedMaxValue = f;
					};
					to.SetDuration ((long)(duration * 1000.0)).Start ();
				}

				// Volume is animated independently of the shared slider.
				if (control.NodeVolume != null) {

					ValueAnimator to = ValueAnimator.OfFloat (new float[]{ 0.5f, control.NodeVolume.UserValue });
					to.Update += delegate(object sender, ValueAnimator.AnimatorUpdateEventArgs e) {
						float f = (float)e.Animation.AnimatedValue;
						Dlog.v ("setting control.sliderVolume.SelectedMaxValue for", control.TagName);
						control.sliderVolume.SelectedMaxValue = f;
					};
					to.SetDuration ((long)(duration * 1000.0)).Start ();
				}
			}

			Dlog.s ("**! Finished Setting Slider");
		}

		/// <summary>
		/// Sets each row's switch from its boolean node and updates the row's look to match; rows
		/// without a boolean node are left as they are.
		/// </summary>
		void UpdateSwitchesToCorrectNodeState() {

			foreach (ItemControl control in itemControls) {

				if (control.NodeActive != null && control.onOffSwitch != null) {
					control.onOffSwitch.Checked = control.NodeActive.Active;
					handleVisibilityStateForActiveSwitches (control.NodeActive, control);
				}

			}
		}

		/// <summary>
		/// Active rows show their bound sliders at full opacity with the plain tag label; inactive
		/// rows hide the sliders, fade icon and label to half opacity and append " disabled".
		/// </summary>
		void handleVisibilityStateForActiveSwitches(NodeBoolean active, ItemControl control) {

			// The two branches mirror each other; both assume centerArea and itemTypeLabel were
			// found when the row was inflated.
			if (active.Active) {
				if (control.NodeOccurrance != null)
					control.sliderOccAndBrightness.Visibility = ViewStates.Visible;

				if (control.NodeBrightness != null)
					control.sliderOccAndBrightness.Visibility = ViewStates.Visible;

				if (control.NodeVolume != null)
					control.sliderVolume.Visibility = ViewStates.Visible;

				if (control.icon != null)
					control.icon.Alpha = 1.0f;

				if (control.itemTypeLabel != null)
					control.itemTypeLabel.Alpha = 1.0f;

				control.centerArea.Selected = true;
				control.itemTypeLabel.SetText(control.TagName, TextView.BufferType.Normal);

			} else {
				// Both occurrence and brightness use the same slider, so either node hides it.
				if (control.NodeOccurrance != null)
					control.sliderOccAndBrightness.Visibility = ViewStates.Gone;

				if (control.NodeBrightness != null)
					control.sliderOccAndBrightness.Visibility = ViewStates.Gone;

				if (control.sliderVolume != null)
					control.sliderVolume.Visibility = ViewStates.Gone;

				if(control.icon != null)
					control.icon.Alpha = 0.5f;

				if(control.itemTypeLabel != null)
					control.itemTypeLabel.Alpha = 0.5f;

				control.itemTypeLabel.SetText(control.TagName + " disabled", TextView.BufferType.Normal);
				control.centerArea.Selected = false;
			}
		}

		/// <summary>
		/// Bus handler; forwards to the posted play button refresh with the zoom animation.
		/// </summary>
		public void OnUpdateSolutionUiEvent(UpdateSolutionUiEvent e) {
			UpdatePlayButtonZoom ();
		}

		/// <summary>
		/// Posts to the main looper so visibility changes run on the UI thread, then shows stop
		/// while playing and play otherwise, and refreshes controls from nodes.
		/// </summary>
		void UpdatePlayButton() {
			new Handler (Looper.MainLooper).Post (() => {

				bool isCurrentSolution = AppCore.Instance.NowPlaying.IsPlaying ;
				ActionButtonStop.Visibility = isCurrentSolution ? ViewStates.Visible : ViewStates.Invisible;
				ActionButtonPlay.Visibility = !isCurrentSolution ? ViewStates.Visible : ViewStates.Invisible;

				Dlog.v("UpdateUiToReflectNodes","UpdatePlayButton");
				UpdateUiToReflectNodes ();

			});
		}

		/// <summary>
		/// Same as UpdatePlayButton, but the zoom animation and the refresh from nodes happen only
		/// while playing.
		/// </summary>
		void UpdatePlayButtonZoom() {
			new Handler (Looper.MainLooper).Post (() => {

				bool isCurrentSolution = AppCore.Instance.NowPlaying.IsPlaying ;
				ActionButtonStop.Visibility = isCurrentSolution ? ViewStates.Visible : ViewStates.Invisible;
				ActionButtonPlay.Visibility = !isCurrentSolution ? ViewStates.Visible : ViewStates.Invisible;


				// Controls are refreshed only when playback is on, so a stop leaves sliders where
				// they are.
				if (isCurrentSolution) {

					Android.Views.Animations.Animation zoomAnim = AnimationUtils.LoadAnimation (Activity, Resource.Animation.zoominzoomout);
					ActionButtonStop.StartAnimation (zoomAnim);

					Dlog.v("UpdateUiToReflectNodes","UpdatePlayButtonZoom");
					UpdateUiToReflectNodes (); 
				}


			});
		}

		/// <summary>
		/// Wires play, stop and back; purchases are checked through the scene's "BoughtScene" flag,
		/// defaulting to not bought.
		/// </summary>
		void AttachGlobalActions() {

			// Stop always publishes StopPlayingSolution for this index, then offers the purchase
			// when the scene is not bought.
			ActionButtonStop.Click += delegate(object sender, EventArgs e) {

				Dlog.s ("(!(!(!(!(!(!((!!");
				Dlog.s ("----"+solutionIndex);
				Dlog.s ("(!(!(!(!(!(!((!!");

				RedEventBus.Instance.Publish<StopPlayingSolution>(new StopPlayingSolution (solutionIndex));

				// Checked after the stop is published, so an unbought scene is stopped before the
				// purchase flow opens.
				if(!scene.GetBool("BoughtScene", false)) {
					InAppHelper.StartPurchaseAsync(Activity, scene.Name, scene, scene.Index);
				}
			};

			// Play starts the scene only when bought; otherwise it opens the purchase flow. The
			// zoom-out animation runs in both cases.
			ActionButtonPlay.Click += delegate(object sender, EventArgs e) {

				if(scene.GetBool("BoughtScene", false)) {
					RedEventBus.Instance.Publish<StartPlayingSolution>(new StartPlayingSolution(solutionIndex));

					// The shared single-shots graph is marked StandAlone and started alongside the
					// scene.
					Carbon.Nodes.AppRuntime.NodeGraphBase p = LorsaLia.Carbon.SolutionsBank.Instance.solution_SingleShots;
					p.StandAlone = true;
					p.Play();


				} else {
					InAppHelper.StartPurchaseAsync(Activity, scene.Name, scene, scene.Index);
				}

				Android.Views.Animations.Animation zoomAnim = AnimationUtils.LoadAnimation (Activity, Resource.Animation.zoomout);
				ActionButtonPlay.StartAnimation (zoomAnim);
			};

            // Back delegates to the activity's own back handling.
            BackButtonDetailView.Click += (sender, e) => {
                Activity.OnBackPressed();
            };
		}

		/// <summary>
		/// Logs each row's boolean state; reachable only through the hidden reset button.
		/// </summary>
		void ShowState() {

			foreach (ItemControl control in itemControls) {
				if (control.NodeActive != null) {
					Dlog.v ("State", control.TagName + ":" + control.NodeActive.Active);
				}
			}

		}

		/// <summary>
		/// Records the laid-out header height and switches to matrix scaling so later height
		/// changes crop the image rather than rescale it.
		/// </summary>
		void StoreHeaderDimensions() {
			this.HeaderOriginalHeight = HeaderImage.Height;
			HeaderImage.SetScaleType(ImageView.ScaleType.Matrix);
		}

		/// <summary>
		/// Parallax: the header moves down at half the scroll speed and shrinks by the same amount;
		/// with a 600 px header and Top 400 it sits at y 200 with height 400.
		/// </summary>
		void Scoller_ScrollChanged(object sender, ObservableScrollViewEventArgs e)
		{
			HeaderImage.SetY((e.Top / 2 ));

			// Integer division halves the scroll offset; at Top 1400 this gives 600 − 700 = −100,
			// which is clamped to 0 below.
			int temp = this.HeaderOriginalHeight - e.Top / 2;

			if (temp < 0) temp = 0;

			HeaderImage.LayoutParameters.Height = temp;
			HeaderImage.RequestLayout();
		}

		/// <summary>
		/// Fills the header image, title, subtitle and a quoted random fact from the scene.
		/// </summary>
		void SetupPresetTheme( Carbon.Nodes.AppRuntime.NodeGraphBase data ) {

			// Image1 is lowercased and stripped of ".png" and ".jpg" to form a drawable field
			// name.
			HeaderImage.SetImageDrawable(GetIcon(
				data.Image1.ToLower().Replace(".png","").Replace(".jpg",""), 
				Context));

			titleTextView.SetText(data.Name, TextView.BufferType.Normal);
			subTitleTestView.SetText(data.Description, TextView.BufferType.Normal);

			titleTextView.SetTextColor(colorPrimaryBrighter);

			FactTextView.SetText("\"" + FactsBank.Instance.GetFact() + "\"",
				TextView.BufferType.Normal);
			
		}

		/// <summary>
		/// Resolves a drawable by name through reflection on the generated Resource.Drawable
		/// fields; returns null when no field has that name.
		/// </summary>
		Drawable GetIcon(string resourceName, Context context ) {

			// The field lookup is case-sensitive, which is why callers lowercase names first.
			if(typeof(Resource.Drawable).GetField(resourceName) == null) {
				return null; 
			}

			var dId = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);

			return ResourcesCompat.GetDrawable (context.ApplicationContext.Resources, dId, null);
		}

		/// <summary>
		/// Subscribes to UI refresh and preset load/delete events, then either shows the playing
		/// state or, after 500 ms, starts playback or a purchase.
		/// </summary>
		public override void OnResume()
		{

			base.OnResume();

			// These subscriptions are disposed in OnPause, so each resume adds a fresh set.
			tokens += RedEventBus.Instance.Subscribe<UpdateSolutionUiEvent>(OnUpdateSolutionUiEvent);
			tokens += RedEventBus.Instance.Subscribe<LoadUiPresetEvent>(OnLoadUiPreset);
			tokens += RedEventBus.Instance.Subscribe<DeleteUiPresetEvent>(OnDeleteUiPresetEvent);
			Dlog.s ("**************************************************");
			Dlog.s ("** PLAY/RESUME " + solutionIndex + " ******");
			Dlog.s ("**************************************************");

			Dlog.v ("Detail -> OnResume", solutionIndex);

			// Both buttons start hidden; UpdatePlayButton or a later bus event reveals the right
			// one.
			ActionButtonStop.Visibility = ViewStates.Invisible;
			ActionButtonPlay.Visibility = ViewStates.Invisible;

			// If this scene is already playing, only the UI is refreshed; playback is not
			// restarted.
			if (AppCore.Instance.NowPlaying.SolutionIndex == solutionIndex && AppCore.Instance.NowPlaying.IsPlaying) {
				UpdatePlayButton ();
			} else {

				// After a 500 ms delay an unbought scene stops all solutions and opens the
				// purchase flow; a bought one publishes StartPlayingSolution.
				new Handler ().PostDelayed (() => {

					if(!scene.GetBool("BoughtScene", false)) {

						RedEventBus.Instance.Publish<StopAllSolutions>(new StopAllSolutions());
						Dlog.FlowMessage("StartPurchaseAsync");
						InAppHelper.StartPurchaseAsync(Activity, scene.Name, scene, scene.Index);
						return;

					} 

					Dlog.FlowMessage("RedEventBus.Instance.Publish(new StartPlayingSolution");
					RedEventBus.Instance.Publish<StartPlayingSolution>(new StartPlayingSolution (solutionIndex));

				}, 500);
			}

			// When presets reload, the adapter gets the fresh name list with "+" appended and
			// redraws; OnPause clears this callback.
			scene.Uipresets.OnReloadData = delegate {


				var stringArr = scene.Uipresets.Data.UIAllPresetNames;
				stringArr.Add("+");
				uipresetsAdapter.ItemArray = stringArr;
 
				uipresetsAdapter.NotifyDataSetChanged();
			};

			Dlog.v("UpdateUiToReflectNodes","OnResume");
		}

		/// <summary>
		/// Asks for confirmation before deleting a user preset; indexes below the built-in count or
		/// past the end of the list are ignored.
		/// </summary>
		void OnDeleteUiPresetEvent(DeleteUiPresetEvent e) {

			// Only indexes from the built-in count up to the total count are user presets.
			if(e.Uipresetindex >= scene.Uipresets.Data.UIPresetNames.Count && e.Uipresetindex < scene.Uipresets.Data.UIAllPresetNames.Count) {

				var name = scene.Uipresets.Data.UIAllPresetNames[e.Uipresetindex];

				var s = "REMOVE: " + name.Clamp(18) + " ?";

				Snackbar snackbar = Snackbar.Make(bottombardetail, s, Snackbar.LengthLong);

				snackbar.SetAction("Yes", delegate(Android.Views.View b) {
					// Converts to a user-preset index by subtracting the built-in count: with 3
					// built-ins, list index 4 is user preset 1. The reload then refreshes the
					// adapter.
					var index = e.Uipresetindex - scene.Uipresets.Data.UIPresetNames.Count;
					Dlog.v("Delete", e.Uipresetindex);
					scene.Uipresets.DeleteUIPreset_User(index);
					scene.Uipresets.Reload();
				});

				snackbar.Show();
			}

		}


		/// <summary>
		/// Handles a preset tap for this scene only; an index at or past the end of the preset name
		/// list opens a dialog to save the current state as a new preset.
		/// </summary>
		void OnLoadUiPreset(LoadUiPresetEvent e) {

			if(scene != null) {
				
			if(scene != null && e.Solutionindex == scene.Index ) {

					// Returns after showing the dialog so no preset is loaded for this index.
					if(e.Uipresetindex >= scene.Uipresets.Data.UIAllPresetNames.Count) {

						dialogSaveUiPreset = new MyDialogTextInput(
							this.Activity,
							"New Preset",
							"Name your preset",
							null,  //prefilled text
							false  //Hide Buttons flag
						)
							.AddLeft("Cancel", PresetCancelSavePreset)
							.AddRight("Save", delegate(string text) {


								scene.Uipresets.SaveUserPreset(text,-1);
											
								Toast.MakeText(Activity, "Preset saved! Long click to remove.", ToastLength.Short).Show();

								scene.Uipresets.Reload();
							});
						dialogSaveUiPreset.Show ();
						return;
					}

				// Loads the preset into the scene's nodes and returns its stored values for the
				// UI.
				UIPreset preset = scene.Uipresets.LoadUIPreset (e.Uipresetindex, 2000);



				// Slider animation must start on the UI thread.
				Activity.RunOnUiThread(() => {
					AnimateUiToNewlyLoadedPreset(preset);
	            });

				}

			}
 
		}


		/// <summary>
		/// Moves the rows to a loaded preset over 1.5 s, matching each stored value to a row
		/// through the PrefsGuidID lookup; values whose ID has no row are skipped.
		/// </summary>
		void AnimateUiToNewlyLoadedPreset(UIPreset preset) {

			long animationDuration = 1500;


			// Boolean entries set the switch immediately and update the row's visibility.
			foreach (NodeBooleanDescription n in preset.NodeBooleanList) {

				if (DictItemControlPGUILookup.ContainsKey (n.PGuid)) {

					ItemControl control =  DictItemControlPGUILookup [n.PGuid];

					if (control.onOffSwitch != null) {

						control.onOffSwitch.Checked = n.Value;

						// Visibility follows the row's NodeActive, so the new switch value is
						// shown only if the preset load already changed that node.
						handleVisibilityStateForActiveSwitches (control.NodeActive, DictItemControlPGUILookup [n.PGuid]);

					}
				}

			}

			// A slider entry can match either the brightness or the volume node of a row;
			// comparing the ID with each node picks which slider moves.
			foreach (NodeUserSliderDescription n in preset.NodeUserSliderList) {

				if (DictItemControlPGUILookup.ContainsKey (n.PGuid)) {

					ItemControl itemControl = DictItemControlPGUILookup [n.PGuid];

					if (itemControl.NodeBrightness != null && n.PGuid == itemControl.NodeBrightness.PrefsGuidID) {

						//Get the curren value of the slider, it is the start for the animation
						double v = itemControl.sliderOccAndBrightness.SelectedMaxValue;

						// Animates from the slider's current position, not from 0.5, so the thumb
						// glides from where the user left it.
						ValueAnimator va = ValueAnimator.OfFloat (new float[]{ (float)v, n.Value });
						va.SetInterpolator(new AccelerateDecelerateInterpolator());
						va.Update += delegate(object sender, ValueAnimator.AnimatorUpdateEventArgs e) {
							float f = (float)e.Animation.AnimatedValue;
							itemControl.sliderOccAndBrightness.SelectedMaxValue = f;
						};

						va.SetDuration (animationDuration).Start ();
					}


					if (itemControl.NodeVolume != null && n.PGuid == itemControl.NodeVolume.PrefsGuidID) {

						Dlog.s("FOUND nodeVolume");

						//Get the curren value of the slider, it is the start for the animation
						double v = itemControl.sliderVolume.SelectedMaxValue;

						ValueAnimator va = ValueAnimator.OfFloat (new float[]{ (float)v, n.Value });
						va.SetInterpolator(new AccelerateDecelerateInterpolator());
						va.Update += delegate(object sender, ValueAnimator.AnimatorUpdateEventArgs e) {
							float f = (float)e.Animation.AnimatedValue;
							itemControl.sliderVolume.SelectedMaxValue = f;
							Dlog.s("Anim sliderVolume");
						};

						va.SetDuration (animationDuration).Start ();
					}

				
				}
			}


			// Occurrence entries carry a position rather than a value and drive the shared
			// occurrence/brightness slider.
			foreach (NodeUserOccurrenceSliderDescription n in preset.NodeUserOccurrenceSliderList) {

				if (DictItemControlPGUILookup.ContainsKey (n.PGuid)) {

					ItemControl itemControl = DictItemControlPGUILookup [n.PGuid];

					if (itemControl.NodeOccurrance != null && n.PGuid == itemControl.NodeOccurrance.PrefsGuidID) {
						Dlog.s("FOUND Occurrence");


						//Get the curren value of the slider, it is the start for the animation
						double v = itemControl.sliderOccAndBrightness.SelectedMaxValue;

						// Uses Pos, the field the occurrence slider's OnMaxChanged handler also
						// writes.
						ValueAnimator va = ValueAnimator.OfFloat (new float[]{ (float)v, n.Pos });
						va.SetInterpolator(new AccelerateDecelerateInterpolator());
						va.Update += delegate(object sender, ValueAnimator.AnimatorUpdateEventArgs e) {
							float f = (float)e.Animation.AnimatedValue;
							itemControl.sliderOccAndBrightness.SelectedMaxValue = f;
							Dlog.s("Anim Occurrence");
						};

						va.SetDuration (animationDuration).Start ();
					}

				}
			}
		}

		/// <summary>
		/// Hides and forgets the save dialog; with no dialog open it only resets the field.
		/// </summary>
		void PresetCancelSavePreset()
		{
			if(dialogSaveUiPreset != null) {
				dialogSaveUiPreset.Hide();
			}
			dialogSaveUiPreset = null;
		}


		/// <summary>
		/// Undoes OnResume: disposes subscriptions, closes any open save dialog, clears scene
		/// listeners and detaches the reload callback.
		/// </summary>
		public override void OnPause()
		{
			base.OnPause();

			Dlog.s ("*!*!*!*!*!*!**************************************");
			Dlog.v ("Detail -> OnPause", solutionIndex);
			Dlog.s ("*!*!*!*!*!*!**************************************");

			// Without this, each resume would add another set of bus handlers.
			tokens.Dispose ();

			PresetCancelSavePreset ();

			// Clears listeners registered on the scene graph.
			scene.ClearOutListeners ();

			// Detached so a reload while paused does not touch this fragment's adapter.
			scene.Uipresets.OnReloadData = null;
		}

		public override void OnStop()
		{
			base.OnStop();
		}

		/// <summary>
		/// Disposes tokens again and drops references to rows and nodes before the base teardown.
		/// </summary>
		public override void OnDestroy()
		{
			tokens.Dispose();

			// After these are nulled, any remaining handler that walks itemControls or the lookup
			// would fail, so teardown must follow OnPause.
			itemControls = null;
			DictItemControlPGUILookup = null;
			DynamicSkySat = null;
			ManualSkyColor = null;
			SkyColor = null;
			SkyBrightness = null;
			LightningBrightness = null;

			Dlog.v("Detail -> OnDestroy", solutionIndex);
			base.OnDestroy();
		}
	}
}
