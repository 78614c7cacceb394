/*
 * Connects the strobe controls in a bottom sheet to the strobe node graph. Each time the fragment
 * resumes and the solutions are ready, it takes the graph from SolutionsBank, finds the strobe
 * player node and the time loop node, copies their state into the views and subscribes every
 * handler. The handlers write user choices straight into the NodeStrobe, the ticker frame rate or
 * the theme data. handleButtonStates keeps the seven mode toggles and the mode-specific panels in
 * step. OnPause removes the same set of handlers so that repeated resumes do not stack them, and
 * theme selection and closing are sent as events on RedEventBus.
 */
using Android.Widget;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Nodes.HueDisco;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using Carbon.Nodes.Time;
using Com.Lilarcor.Cheeseknife;
using Events;
using HueDisco.AppCorePortable.ModelThemes;
using HueDisco.AppCorePortable;
using HueDisco.AppDroidNew.Events;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using Android.Views;
using System;
using HueDisco.AppDroidNew.UserViews;
using Android.OS;
using HueDisco.AppCorePortable.Models;
using HueDisco.AppDroidNew.Fragments;
using Square.Picasso;
using Carbon.Nodes.Mappers;
using Android.Net;
using LorsaLia.Carbon;
using Android.App;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Support;

namespace HueDisco.AppDroidNew.Fragments
{
    public class FragmentStrobe : EventBusFragment
    {
        [InjectView(Resource.Id.closeSheetButton)]
        ImageView closeSheetButton;


        /// <summary>
        /// The graph is cached from the first setupNodes call. strobe and timeLoop are looked up
        /// again from it on every resume.
        /// </summary>
        NodeGraphBase strobeGraph;
        NodeStrobe strobe;
        NodeTickerLoop timeLoop;
        [InjectView(Resource.Id.buttonStrobeWhite)]
        ToggleButton buttonStrobeWhite;
        [InjectView(Resource.Id.buttonStrobeRainbow)]
        ToggleButton buttonStrobeRainbow;
        [InjectView(Resource.Id.buttonStrobeNewColor)]
        ToggleButton buttonStrobeNewColor;
        [InjectView(Resource.Id.buttonCustomColor)]
        ToggleButton buttonCustomColor;
        [InjectView(Resource.Id.buttonTheme)]
        ToggleButton buttonTheme;
        [InjectView(Resource.Id.buttonBlackLight)]
        ToggleButton buttonBlackLight;
        [InjectView(Resource.Id.buttonCurrentDiscoTheme)]
        ToggleButton buttonCurrentDiscoTheme;

        [InjectView(Resource.Id.speedSlider)]
        SliderImageRange speedSlider;

        /// <summary>
        /// Holds the last theme passed to updateThemeData, whose Name is shown in the sheet title.
        /// </summary>
        ThemeBaseInterface theme;

        [InjectView(Resource.Id.randomStrobe)]
        SwitchCompat randomStrobe;

        [InjectView(Resource.Id.blacklightDuringStrobe)]
        SwitchCompat blacklightDuringStrobe;

      


        [InjectView(Resource.Id.titleStrobeCustomColor)]
        TextView titleStrobeCustomColor;
        [InjectView(Resource.Id.layoutStrobeCustomColor)]
        LinearLayout layoutStrobeCustomColor;
        [InjectView(Resource.Id.swatchStrobeCustomColor)]
        ColorSwatch swatchStrobeCustomColor;

        bool paletteMode;

        /// <summary>
        /// These three views are looked up by hand in OnCreateView rather than injected, and they
        /// are used the same way as the injected ones.
        /// </summary>
        View themeSelect;
        PaletteImage paletteImage;
        TextView title;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);  
        }

        /// <summary>
        /// Creates the fragment with an empty arguments bundle. No arguments are read back anywhere
        /// in this class.
        /// </summary>
        public static FragmentStrobe newInstance()
        {
            var fragment = new FragmentStrobe();
            Bundle args = new Bundle();
            fragment.Arguments = args;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.layout_FragmentStrobe, container, false);
            
            // Fills every InjectView field from the inflated view. This must run before setupNodes
            // touches them, and OnDestroyView undoes it.
            Cheeseknife.Inject(this, view);

           
            themeSelect = view.FindViewById(Resource.Id.themeSelect);

            paletteImage = view.FindViewById<PaletteImage>(Resource.Id.strobe_StrobePaletteImageView);
           

            title = view.FindViewById<TextView>(Resource.Id.bottomSheetTitleText);

            return view;
        }


        public override void OnResume()
        {
            base.OnResume();

            // When the solutions are not ready, nothing is wired and the views keep their layout
            // defaults. OnPause still removes the handlers, which does nothing for handlers that
            // were never added.
            if(ApplicationStart.Instance.SolutionsReady)
                setupNodes();
        }

        void setupNodes()
        {
                if (strobeGraph == null)
                    strobeGraph = SolutionsBank.Instance.solution_Strobe;

                // Takes the first node tagged "Player". The as-cast yields null if that node is
                // not a NodeStrobe.
                strobe = strobeGraph.GetNodesByTagName("Player")[0] as NodeStrobe;

                timeLoop = strobeGraph.GetNodeByName("Time Loop") as NodeTickerLoop;
                

                // For the two theme modes, the theme's colours or hue range are loaded into the
                // node before the views are filled.
                if (strobe.StrobeMode == StrobeTypes.CurrentStrobeTheme)
                {
                    updateThemeData(AppCore.Instance.ThemesModel.StrobeThemes[AppCore.Instance.CurrentStrobeThemeIndex]);
                }

                if (strobe.StrobeMode == StrobeTypes.CurrentDiscoTheme)
                {

                    updateThemeData(AppCore.Instance.ThemesModel.StrobeThemes[AppCore.Instance.CurrentDiscoThemeIndex]);
                }

                // Speed is reset to 0.7 on every resume. The frame rate of 10 set below matches
                // what the slider handler gives for 0.7, since 0.7 * 15 = 10.5 truncates to 10.
                strobe.Speed = (float)0.7;
                strobe.SkipBeat = false;

                randomStrobe.Checked = strobe.PickRandom;
                blacklightDuringStrobe.Checked = strobe.BlackLight;

                speedSlider.SelectedMaxValue = strobe.Speed;

                timeLoop.FrameRate = 10;


                // Sets a default selection. The mode checks at the end override it, and if the
                // mode is none of the seven, White stays selected.
                handleButtonStates(0);

                swatchStrobeCustomColor.Color = strobe.CustomColor;

                // Handlers are attached only after the views are filled, so setting Checked and
                // SelectedMaxValue above does not reach them.
                speedSlider.OnMaxChanged += SpeedSlider_OnMaxChanged;
                randomStrobe.Click += RandomStrobe_Click;
                blacklightDuringStrobe.Click += BlacklightDuringStrobe_Click;

                buttonStrobeWhite.Click += ButtonStrobeWhite_Click;
                buttonStrobeRainbow.Click += ButtonStrobeRainbow_Click;
                buttonStrobeNewColor.Click += ButtonStrobeNewColor_Click;

                buttonCustomColor.Click += ButtonCustomColor_Click;
                buttonTheme.Click += ButtonTheme_Click; 
                buttonBlackLight.Click += ButtonBlackLight_Click;
               
                buttonCurrentDiscoTheme.Click += ButtonCurrentDiscoTheme_Click;

                swatchStrobeCustomColor.Click += SwatchStrobeCustomColor_Click;


                closeSheetButton.Click += CloseSheetButton_Click;
                themeSelect.Click += ThemeSelect_Click;
                // The title and the theme selector both open the strobe theme viewer.
                title.Click += ThemeSelect_Click;

                // Maps the node's current mode to a toggle index, using the same numbering as the
                // click handlers.
                if (strobe.StrobeMode == StrobeTypes.White)
                    handleButtonStates(0);

                if (strobe.StrobeMode == StrobeTypes.RainbowFade)
                    handleButtonStates(1);

                if (strobe.StrobeMode == StrobeTypes.NewColor)
                    handleButtonStates(2);

                if (strobe.StrobeMode == StrobeTypes.CustomColor)
                    handleButtonStates(3);

                if (strobe.StrobeMode == StrobeTypes.CurrentStrobeTheme)
                    handleButtonStates(4);

                if (strobe.StrobeMode == StrobeTypes.Blacklight)
                    handleButtonStates(5);

                if (strobe.StrobeMode == StrobeTypes.CurrentDiscoTheme)
                    handleButtonStates(6);
        }


        /// <summary>
        /// Stores the theme, shows its name and pushes it into the strobe node. Palette themes
        /// supply explicit colours, and other themes switch the node to a hue range read from the
        /// disco graph.
        /// </summary>
        void updateThemeData(ThemeBaseInterface newTheme)
        {
            theme = newTheme;

            title.SetText(theme.Name,TextView.BufferType.Normal);
            

            // Both palette types are cast to ThemeUserPalette for their colour list.
            if (newTheme.Type == HueDisco.AppCorePortable.ModelThemes.ThemeType.Palette || newTheme.Type == HueDisco.AppCorePortable.ModelThemes.ThemeType.BeatPalette)
            {
                strobe.UserColors = (theme as ThemeUserPalette).Colors;

                // A theme with an icon name shows that icon. An empty name makes the palette image
                // draw the colours themselves.
                if (!theme.Icon.Equals(""))
                {
                    paletteImage.SetImageDrawable(GetIcon(theme.Icon));
                }
                else
                {
                    paletteImage.Colors = (theme as ThemeUserPalette).Colors;
                }

               
                strobe.UsePalette = true;
            }
            else //is a gradient
            {
                strobe.UsePalette = false;

                // The range comes from the disco graph, not the strobe graph. Each GradientRange
                // node overwrites the values, so the last one wins, and the hue is inverted: ToMin
                // 0.2 gives HueMin 0.8.
                foreach (NodeMapFromToRange toRange in SolutionsBank.Instance.solution_Disco.GetNodesByTagName("GradientRange"))
                {
                    strobe.HueMin =1 - toRange.ToMin;
                    strobe.HueMax = 1 - toRange.ToMax;
                }



                Dlog.v("strobe.HueMin", strobe.HueMin);
                Dlog.v("strobe.HueMax", strobe.HueMax);

                if (!theme.Icon.Equals(""))
                {
                    Dlog.v("SetIconTo", theme.Icon);
                    paletteImage.SetImageDrawable(GetIcon(theme.Icon));
                }
            }

        }


        /// <summary>
        /// Asks, through the event bus, for the strobe theme viewer to be shown.
        /// </summary>
        void ThemeSelect_Click(object sender, EventArgs e)
        {
            RedEventBus.Instance.Publish(new ShowStrobeThemeViewer());
        }

        void ButtonStrobeWhite_Click(object sender, EventArgs e)
        {
            strobe.StrobeMode = StrobeTypes.White;

            handleButtonStates(0);

        }

        void ButtonStrobeRainbow_Click(object sender, EventArgs e)
        {
            strobe.StrobeMode = StrobeTypes.RainbowFade;

            handleButtonStates(1);

            
        }

        void ButtonStrobeNewColor_Click(object sender, EventArgs e)
        {
            strobe.StrobeMode = StrobeTypes.NewColor;
            // Picks a colour at once, so switching to this mode changes colour immediately.
            strobe.PickNewColor();

            handleButtonStates(2);
        }

        void ButtonCustomColor_Click(object sender, EventArgs e)
        {
            strobe.StrobeMode = StrobeTypes.CustomColor;

            handleButtonStates(3);
        }

        void ButtonTheme_Click(object sender, EventArgs e)
        {
            // The theme data is loaded before the mode changes, so the node already has its
            // colours or hue range when it enters theme mode.
            updateThemeData(AppCore.Instance.ThemesModel.StrobeThemes [AppCore.Instance.CurrentStrobeThemeIndex]);
            strobe.StrobeMode = StrobeTypes.CurrentStrobeTheme;
            handleButtonStates(4);
        }

        void ButtonBlackLight_Click(object sender, EventArgs e)
        {
            strobe.StrobeMode = StrobeTypes.Blacklight;
            handleButtonStates(5);

        }

        void ButtonCurrentDiscoTheme_Click(object sender, EventArgs e)
        {
            // Indexes the StrobeThemes list with CurrentDiscoThemeIndex.
            updateThemeData(AppCore.Instance.ThemesModel.StrobeThemes[AppCore.Instance.CurrentDiscoThemeIndex]);
            strobe.StrobeMode = StrobeTypes.CurrentDiscoTheme;
            handleButtonStates(6);

        }

        /// <summary>
        /// The index means 0 White, 1 RainbowFade, 2 NewColor, 3 CustomColor, 4 CurrentStrobeTheme,
        /// 5 Blacklight, 6 CurrentDiscoTheme. Exactly one toggle is checked for indexes 0 to 6, and
        /// none for any other index.
        /// </summary>
        void handleButtonStates(int index)
        {
                buttonStrobeWhite.Checked = index == 0 ? true : false;
                buttonStrobeRainbow.Checked = index == 1 ? true : false;
                buttonStrobeNewColor.Checked = index == 2 ? true : false;
                buttonCustomColor.Checked = index == 3 ? true : false;
                buttonTheme.Checked = index == 4 ? true : false;
                buttonBlackLight.Checked = index == 5 ? true : false;
                buttonCurrentDiscoTheme.Checked = index == 6 ? true : false;
           
            // The custom colour section is shown only for index 3, and the theme selector only for
            // the two theme modes, 4 and 6.
            titleStrobeCustomColor.Visibility = index == 3 ? ViewStates.Visible : ViewStates.Gone;
            layoutStrobeCustomColor.Visibility = index == 3 ? ViewStates.Visible : ViewStates.Gone;

            themeSelect.Visibility = index == 4 || index == 6 ? ViewStates.Visible : ViewStates.Gone;
        }


        /// <summary>
        /// Click fires after the switch has toggled, so Checked already holds the new state.
        /// </summary>
        void RandomStrobe_Click(object sender, EventArgs e)
        {
            strobe.PickRandom = randomStrobe.Checked;
        }

        void BlacklightDuringStrobe_Click(object sender, EventArgs e)
        {
            strobe.BlackLight = blacklightDuringStrobe.Checked;
        }

        /// <summary>
        /// Turns the slider value into flashes per second as value * 15. For example, 0.8 gives 12,
        /// which shows the snackbar warning because 12 &gt; 11, and sets FrameRate to 12.
        /// </summary>
        void SpeedSlider_OnMaxChanged(double val)
        {
            float value = (float)val;

            float freq = value * 15;


            decimal bd = new decimal(freq);
            double fChange = (double)bd;
            // Math.Round rounds halves to even, so 10.5 is shown as 10.
            fChange = System.Math.Round(fChange);

            string s = fChange + " Flashes Per Second";


            // The snackbar appears only above 11 flashes, and the message is built from the
            // unclamped value.
            if ((value * 15) > 11)
            {
                s = fChange + " Flashes Per Second" + "\nBridge overload possible";
                Snackbar.Make(speedSlider, s, Snackbar.LengthShort).Show();
            }
            

            // The clamp affects only the frame rate: 0.05 becomes 0.1, which gives (int)1.5 = 1
            // frame.
            if (value < 0.1f)
                value = 0.1f;

            timeLoop.FrameRate = (int)(value * 15);
        }


        void SwatchStrobeCustomColor_Click(object sender, EventArgs e)
        {
            // Opens the picker preset to the node's current colour. HandleColorPicked receives the
            // choice.
            DialogPickColor.NewInstance().Show(Activity.SupportFragmentManager, strobe.CustomColor, HandleColorPicked);
        }

        void HandleColorPicked(int color)
        {
            // Keeps the node and the swatch showing the same colour.
            strobe.CustomColor = color;
            swatchStrobeCustomColor.Color = color;
        }


        void CloseSheetButton_Click(object sender, EventArgs e)
        {
            RedEventBus.Instance.Publish(new CloseStrobeSheetEvent());
        }


        public override void OnPause()
        {
            base.OnPause();

            // strobeGraph stays null if setupNodes never ran, for example when the solutions were
            // not ready on any resume.
            if(strobeGraph != null)
            strobeGraph.ClearOutListeners();


            

            // Mirrors every subscription made in setupNodes.
            speedSlider.OnMaxChanged -= SpeedSlider_OnMaxChanged;
            randomStrobe.Click -= RandomStrobe_Click;
            blacklightDuringStrobe.Click -= BlacklightDuringStrobe_Click;

            buttonStrobeWhite.Click -= ButtonStrobeWhite_Click;
            buttonStrobeRainbow.Click -= ButtonStrobeRainbow_Click;
            buttonStrobeNewColor.Click -= ButtonStrobeNewColor_Click;

            buttonCustomColor.Click -= ButtonCustomColor_Click;
            buttonTheme.Click -= ButtonTheme_Click;
            buttonBlackLight.Click -= ButtonBlackLight_Click; 
            buttonCurrentDiscoTheme.Click -= ButtonCurrentDiscoTheme_Click;

            swatchStrobeCustomColor.Click -= SwatchStrobeCustomColor_Click;


            closeSheetButton.Click -= CloseSheetButton_Click;
            themeSelect.Click -= ThemeSelect_Click;
            title.Click -= ThemeSelect_Click;
                
        }

        public override void OnDestroyView()
        {
            // Clears the injected view references before the base class tears down the view.
            Cheeseknife.Reset(this);
            base.OnDestroyView();
        }
    }
}
