/*
 * Drives MainActivity's tabs, the settings screen and the colour editor through Host, checking
 * screen dumps, view values and what reaches the bridge. Every test starts a bridge on its own
 * loopback address with the link button pressed, then calls Started to bring the app up to the
 * NoLicense screen with all scenes set up. Work on MainActivity runs inside BeforeRefusal and
 * fills locals that are asserted after it returns. Open starts other activities from the top one.
 * xUnit makes a new instance for each test and disposes it, so Host.Stop runs after every test and
 * each test sets the app up again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Android.Support.V7.Widget;
using Android.Views;
using AppList;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Nodes.HueDisco;
using Events;
using HueBridge;
using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.ModelThemes;
using HueDisco.AppCorePortable.Models;
using HueDisco.AppDroidNew;
using HueDisco.AppDroidNew.UserViews;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.Bridge.Events;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Redbus;
using SkiaSharp;
using UserViews;
using Xunit;

/// <summary>
/// MainActivity's moods, bulbs and more-apps tabs, the settings and the colour editor. The licence
/// check refuses, so MainActivity is driven in the looper turn after its start, before the refusal
/// that its check queued; the settings and the colour editor are started as MainActivity starts them.
/// </summary>
[Collection("App")]
public class ScreenTests : IDisposable
{
    public void Dispose() => Host.Stop();

    /// <summary>A new start of the app, paired with the bridge, ends on the NoLicense screen.</summary>
    static void Started(HueBridgeStandIn bridge)
    {
        App.Start();
        BusProvider.Instance.Post(new ConnectToIP(bridge.Host));
        Assert.True(App.Top(typeof(SetupSolutionsActivity), typeof(NoLicense)));
        // Scene setup can take long, so it gets up to 60 seconds instead of the default 5.
        Assert.True(Platform.WaitUntil(() => SolutionsBank.Instance.SetupIsDone, 60000));
        App.ScenesLoaded();
        Assert.True(App.Top(typeof(NoLicense)));
    }

    /// <summary>NoLicense's Retry opens MainActivity; drive runs in the turn after its start, before the refusal.</summary>
    static void BeforeRefusal(Action<MainActivity> drive) => Host.Run(() =>
    {
        Host.Tap("buttonRetry");
        // The cast assumes MainActivity is the top activity when the posted action runs.
        new Handler(Looper.MainLooper).Post(() => drive((MainActivity)Host.TopActivity));
    });

    static void Open(Type activity, Action<Intent> extras = null) => Host.Run(() =>
    {
        var intent = new Intent(Host.TopActivity, activity);
        // Extras are optional; the editor tests use them to pass the action, origin, mode or theme
        // id.
        extras?.Invoke(intent);
        Host.TopActivity.StartActivity(intent);
    });

    /// <summary>Drags a slider's thumb from one value to another (0..1 of its track).</summary>
    static void Slide(string id, float from, float to)
    {
        // All three touches are at half the slider's height. Down lands where the thumb sits, so
        // Slide("BriSlider", 1, 0.5f) grabs the thumb at the end of the track and drops it
        // halfway.
        Host.Touch(id, MotionEventActions.Down, from, 0.5f);
        Host.Touch(id, MotionEventActions.Move, to, 0.5f);
        Host.Touch(id, MotionEventActions.Up, to, 0.5f);
    }

    /// <summary>
    /// Both the playing flag and the index must match within the default 5 seconds.
    /// </summary>
    static bool Playing(int index) => Platform.WaitUntil(() => AppCore.Instance.NowPlaying.IsPlaying && AppCore.Instance.NowPlaying.SolutionIndex == index);

    /// <summary>Waits for light commands that reach the bridge after this call.</summary>
    static Func<bool> CommandsFrom(HueBridgeStandIn bridge)
    {
        // The count is taken when CommandsFrom is called, not when the returned function runs, so
        // commands sent inside a later BeforeRefusal still count; one new command is enough.
        int sent = bridge.StateCommandCount;
        return () => Platform.WaitUntil(() => bridge.StateCommandCount > sent);
    }

    [Fact]
    public void APickedMoodPlaysWithThePanelOfItsKindWhoseControlsChangeTheSceneAndItsProgressTurnsTheRing()
    {
        // Each kind gives a row of the mood list, an id expected on its panel, the slider to drag,
        // and a reader for the scene value that slider sets.
        var kinds = new (int Row, string Panel, string Slider, Func<NodeGraphBase, float> Value)[]
        {
            (0, "rangebar_hue", "rangebar_brightness", s => ((NodeModeGradient)s.GetNodesByTagName("Player")[0]).B),
            (10, "spinner_same_colot", "r_bri", s => ((NodeMoodPalette)s.GetNodesByTagName("Player")[0]).B),
            (5, "speed_bar", "r_bri", s => ((NodeUserSlider)s.GetNodesByTagName("ProcBri")[0]).UserValue),
        };
        // The list is shared by all kinds and is cleared before each wait for new progress.
        var progress = new List<float>();
        using (var bridge = new HueBridgeStandIn("127.0.0.161", linkButtonPressed: true) { Out = null })
        {
            bridge.Start();
            foreach (var kind in kinds)
            {
                // The app is restarted for every kind, so each one starts from NoLicense.
                Started(bridge);
                // The subscription is made before the mood is picked and dropped once the ring has
                // been read.
                var token = RedEventBus.Instance.Subscribe<MoodProgressEvent>(e => { lock (progress) progress.Add(e.Progress); });
                string list = null;
                var commands = CommandsFrom(bridge);
                BeforeRefusal(main =>
                {
                    Host.Tap("navigation_dashboard");
                    list = Host.Screen();
                    Host.Item("themeRecyclerview", kind.Row);
                });
                // The dump taken before the tap must show the mood list.
                Assert.Contains("\"Rain Drops\"", list);
                var theme = AppCore.Instance.ThemesModel.MoodThemes[kind.Row];
                // The theme at the tapped row decides which scene index must be playing.
                Assert.True(Playing(theme.SolutionIndex));
                Assert.True(commands());
                var scene = SolutionsBank.Instance.GetSolutionByIndex(theme.SolutionIndex);
                // For a user palette theme, the scene's Colors node must hold exactly the theme's
                // colours.
                if (theme is ThemeUserPalette palette)
                    Assert.Equal(palette.Colors, ((Carbon.Nodes.Color.NodePalette)scene.GetNodesByTagName("Colors")[0]).Colors);

                CircularProgressDrawableSimple ring = null;
                BeforeRefusal(main =>
                {
                    Host.Tap("navigation_dashboard");
                    // The panel's id followed by a space matches it as a whole id in the dump, not
                    // as the start of a longer one.
                    Assert.Contains(kind.Panel + " ", Host.Screen());
                    Assert.Contains("TextView \"" + theme.Name + "\"", Host.Screen());
                    // Dragging starts from the scene's current value, where the thumb sits, so
                    // dropping at 0.5 must set exactly 0.5.
                    Slide(kind.Slider, kind.Value(scene), 0.5f);
                    Assert.Equal(0.5f, kind.Value(scene));
                    ring = (CircularProgressDrawableSimple)main.FindViewById<Android.Widget.ImageView>(Resource.Id.moodProgress).Drawable;
                    // The list is cleared and then awaited inside the same turn, so only events
                    // after the slide count; the ring's progress must equal one of them.
                    lock (progress) progress.Clear();
                    Platform.WaitUntil(() => { lock (progress) return progress.Count > 0; });
                });
                RedEventBus.Instance.Unsubscribe(token);
                lock (progress) Assert.Contains(ring.Progress, progress);

                double shown = 0;
                BeforeRefusal(main =>
                {
                    Host.Tap("navigation_dashboard");
                    // In a fresh MainActivity, kinds whose slider is r_bri read that view and the
                    // other kind reads rangebar_brightness; its maximum must still show the 0.5
                    // set before.
                    shown = main.FindViewById<SliderImageRange>(kind.Slider == "r_bri" ? Resource.Id.r_bri : Resource.Id.rangebar_brightness).SelectedMaxValue;
                    Host.Menu("action_all_stop");
                });
                Assert.Equal(0.5, shown, 3);
                Assert.True(Platform.WaitUntil(() => !AppCore.Instance.NowPlaying.IsPlaying));
            }
        }
    }

    [Fact]
    public void TogglingABulbOrItsRoomChangesTheSelectionOnTheBridgeAndTheNextStartKeepsIt()
    {
        using (var bridge = new HueBridgeStandIn("127.0.0.162", linkButtonPressed: true) { Out = null })
        {
            bridge.Start();
            // This joins the lights of the app's active group on the bridge with commas; a missing
            // group gives an empty string.
            Func<string> selected = () => string.Join(",", bridge.Group(AppCore.Instance.LightModel.GetActiveGroupID())?["lights"].Select(l => (string)l) ?? new string[0]);
            Started(bridge);
            string before = null, after = null;
            BeforeRefusal(main =>
            {
                Host.Tap("navigation_notifications");
                // Select All comes first, so all three bulbs are checked before one is toggled.
                Host.Tap("buttonSelectAll");
                before = Host.Screen();
                // The boxes only show the selection: a tap on one is its row's.
                Host.Item("onoffswitch", 1);
                after = Host.Screen();
            });
            Assert.Contains("sectionheader TextView \"Living room\"", before);
            Assert.Contains("title TextView \"Hue color lamp 3\"", before);
            // Checked boxes are counted by splitting: three of them cut the dump into four pieces,
            // so Length - 1 is 3.
            Assert.Equal(3, before.Split("onoffswitch CheckBox [x]").Length - 1);
            Assert.Equal(2, after.Split("onoffswitch CheckBox [x]").Length - 1);
            // The toggled row is light 2: it gets a select alert and leaves the group, leaving
            // 1,3.
            Assert.True(Platform.WaitUntil(() => (string)bridge.LightState("2")["alert"] == "select"));
            Assert.True(Platform.WaitUntil(() => selected() == "1,3"));

            // After a restart, two boxes must still be checked.
            Started(bridge);
            BeforeRefusal(main =>
            {
                Host.Tap("navigation_notifications");
                before = Host.Screen();
                Host.Tap("rowSectionheader");
                after = Host.Screen();
                Host.Tap("onoffswitchRoom");
            });
            Assert.Equal(2, before.Split("onoffswitch CheckBox [x]").Length - 1);
            // Only the part of the dump from recyclerViewStarred up to bottom_navigation is
            // searched, and after the room header is tapped it must hold no checked box.
            Assert.DoesNotContain("[x]", after.Substring(after.IndexOf("recyclerViewStarred")).Split("bottom_navigation")[0]);
            // The room switch then puts all three lights into the group.
            Assert.True(Platform.WaitUntil(() => selected() == "1,2,3"));
        }
    }

    [Fact]
    public async Task MoreAppsListsTheOtherAndroidAppsWithTheirIconsAndOpensTheStoreLinkOrTheInstalledApp()
    {
        // The app list holds four entries of name, text and package, the third with an extra ios
        // field; only the second and fourth must appear on the screen.
        using (var bridge = new HueBridgeStandIn("127.0.0.163", linkButtonPressed: true) { Out = null })
        using (var list = new AppListStandIn(apps: "Hue Disco,This app,huedisco.appdroidnew;Light Clock,Wakes you,com.example.lightclock;Party Lights,For parties,com.example.partylights,ios;Disco Remote,Plays along,huedisco.appdroidnew"))
        {
            bridge.Start();
            list.Start();
            Started(bridge);
            // The list as the tab loaded it on an earlier visit: its rows are built at once.
            await AppCore.Instance.VelsaRa.LoadDataAsync();
            string screen = null;
            Android.Widget.ImageView icon = null;
            BeforeRefusal(main =>
            {
                Host.Tap("navigation_discover");
                screen = Host.Screen();
                icon = main.FindViewById<Android.Widget.ImageView>(Resource.Id.iconView);
                // Tapping the first row opens its store link, printed as a VIEW intent; the row at
                // position 1 opens the installed app.
                Host.Tap("list_item");
                Host.Item("list_item", 1);
            });
            // Each title is the text between the first pair of quotes on a dump line holding
            // titleTextView.
            Assert.Equal(new[] { "Light Clock", "Disco Remote" }, screen.Split('\n').Where(l => l.Contains("titleTextView")).Select(l => l.Split('"')[1]));
            Assert.Contains("actionButton Button \"INSTALL\"", screen);
            Assert.Contains("actionButton Button \"OPEN\"", screen);
            Assert.True(Platform.WaitUntil(() => App.Printed().Contains("start: android.intent.action.VIEW market://details?id=com.example.lightclock")));
            // The icon's drawable is polled for, since it may arrive after the dump.
            Assert.True(Platform.WaitUntil(() => icon.Drawable != null));
            // The installed one opened through its launch intent, under the NoLicense screen.
            Host.Back();
            Assert.IsType<ConnectActivity>(Host.TopActivity);
        }
    }

    [Fact]
    public void SettingsSwitchesShowTheStoredSettingsAndAutoStartMoodPlaysTheMoodWhenMainActivityStarts()
    {
        using (var bridge = new HueBridgeStandIn("127.0.0.164", linkButtonPressed: true) { Out = null })
        {
            bridge.Start();
            Started(bridge);
            try
            {
                Open(typeof(SettingsActivity));
                // The switch starts off; a tap on its row, not on the switch itself, turns it on.
                Assert.True(App.Shows("switch_auto_start_mood SwitchCompat [ ]"));
                Host.Tap("row_auto_start_mood");
                Assert.True(App.Shows("switch_auto_start_mood SwitchCompat [x]"));
                Host.Back();
                // A fresh SettingsModel on the same store shows the setting was saved on leaving.
                Assert.True(new SettingsModel("HueDiscoSettings").AutoStartMood);

                string screen = null;
                var commands = CommandsFrom(bridge);
                // Merely opening MainActivity through Retry must show the favourites toolbar, play
                // the Color Gradient scene and send commands.
                BeforeRefusal(main => screen = Host.Screen());
                Assert.Contains("mainToolbar Toolbar \"My favorites\"", screen);
                Assert.True(Playing(SolutionsBank.Instance.IndexColorGradient));
                Assert.True(commands());
                BeforeRefusal(main => Host.Menu("action_all_stop"));
                Assert.True(Platform.WaitUntil(() => !AppCore.Instance.NowPlaying.IsPlaying));
            }
            finally
            {
                // The setting is stored, so it is switched off and saved again even when an assert
                // fails; otherwise later starts would play a mood.
                AppCore.Instance.SettingsModel.AutoStartMood = false;
                AppCore.Instance.SettingsModel.Save();
            }
        }
    }

    [Fact]
    public void AMoodsPanelShowsTheMoodsOwnSettingsAndLeavesThemAsTheyWere()
    {
        // Each entry reads the Player node's three settings as a tuple. Boxed tuples compare by
        // value, so Assert.Equal on the two objects compares every field.
        var kinds = new (string Name, Func<NodeGraphBase, object> Settings)[]
        {
            ("Love Shack", s => { var n = (NodeMoodPalette)s.GetNodesByTagName("Player")[0]; return (n.SameColorMode, n.TransitionMode, n.CycleTime); }),
            ("Color Gradient", s => { var n = (NodeModeGradient)s.GetNodesByTagName("Player")[0]; return (n.SameColorMode, n.TransitionMode, n.CycleTime); }),
        };
        using (var bridge = new HueBridgeStandIn("127.0.0.167", linkButtonPressed: true) { Out = null })
        {
            bridge.Start();
            foreach (var kind in kinds)
            {
                Started(bridge);
                int row = AppCore.Instance.ThemesModel.MoodThemes.FindIndex(t => t.Name == kind.Name);
                var scene = SolutionsBank.Instance.GetSolutionByIndex(AppCore.Instance.ThemesModel.MoodThemes[row].SolutionIndex);
                // The settings are read before the mood is picked or its panel is shown.
                object settings = kind.Settings(scene);
                BeforeRefusal(main =>
                {
                    Host.Tap("navigation_dashboard");
                    Host.Item("themeRecyclerview", row);
                });
                // The second visit opens the panel of the playing mood and dumps it.
                BeforeRefusal(main =>
                {
                    Host.Tap("navigation_dashboard");
                    Host.Screen();
                });
                Assert.Equal(settings, kind.Settings(scene));
                BeforeRefusal(main => Host.Menu("action_all_stop"));
                Assert.True(Platform.WaitUntil(() => !AppCore.Instance.NowPlaying.IsPlaying));
            }
        }
    }

    /// <summary>The colours of the editor's rows, top down.</summary>
    static int[] Colours()
    {
        // Only rows laid out as children of the list are read.
        int[] colours = null;
        Host.Run(() =>
        {
            var rows = Host.TopActivity.FindViewById<RecyclerView>(Resource.Id.colorsRecyclerView);
            colours = Enumerable.Range(0, rows.ChildCount).Select(i => rows.GetChildAt(i).FindViewById<ColorSwatch>(Resource.Id.cp_color_swatch).Color).ToArray();
        });
        return colours;
    }

    /// <summary>The middle of row n of the colour list, as a fraction of the list's height.</summary>
    static float Row(int n)
    {
        Host.Screen();
        float y = 0;
        Host.Run(() =>
        {
            var rows = Host.TopActivity.FindViewById<RecyclerView>(Resource.Id.colorsRecyclerView);
            // Row heights are taken as equal, starting at the list's top: with 100-pixel rows in a
            // 1,000-pixel list, row 2 gives (2 + 0.5) × 100 / 1000 = 0.25.
            y = (n + 0.5f) * rows.GetChildAt(0).Height / rows.Height;
        });
        return y;
    }

    [Fact]
    public void TheColourEditorAddsMovesRemovesAndEditsColoursAndAsksBeforeLeavingUnsavedChanges()
    {
        using (var bridge = new HueBridgeStandIn("127.0.0.165", linkButtonPressed: true) { Out = null })
        {
            bridge.Start();
            Started(bridge);
            // The count is kept to show that leaving without saving adds no theme.
            int themes = AppCore.Instance.ThemesModel.MoodThemes.Count;
            Open(typeof(ColorEditorActivity));
            // A new theme opens with three colours, and the fab adds a fourth.
            Assert.Equal(3, Colours().Length);
            Host.Tap("fab");
            var c = Colours();
            Assert.Equal(4, c.Length);

            // Dragging the first row's handle to the middle of row 2 moves colour 0 there, so c0,
            // c1, c2, c3 becomes c1, c2, c0, c3.
            Host.Touch("iv_move_handle", MotionEventActions.Down, 0.5f, 0.5f);
            Host.Touch("colorsRecyclerView", MotionEventActions.Move, 0.5f, Row(2));
            Host.Touch("colorsRecyclerView", MotionEventActions.Up, 0.5f, Row(2));
            Assert.Equal(new[] { c[1], c[2], c[0], c[3] }, Colours());

            // A swipe across row 3 from left to right removes it, leaving c1, c2, c0.
            Host.Touch("colorsRecyclerView", MotionEventActions.Down, 0.1f, Row(3));
            Host.Touch("colorsRecyclerView", MotionEventActions.Up, 0.9f, Row(3));
            Assert.Equal(new[] { c[1], c[2], c[0] }, Colours());

            // The hue wheel changes the colour at once; Cancel puts it back.
            Host.Item("cp_color_swatch", 1);
            Host.Touch("Wheel", MotionEventActions.Down, 0.5f, 0.08f);
            Host.Touch("Wheel", MotionEventActions.Up, 0.5f, 0.08f);
            // Row 1 holds c2 after the move, so the changed colour is compared with c2.
            Assert.NotEqual(c[2], Colours()[1]);
            Host.Tap("button2");
            Assert.Equal(c[2], Colours()[1]);

            Host.Item("cp_color_swatch", 1);
            // The brightness thumb is dragged from the end of its track to halfway and button1
            // confirms; bits 16 to 23 of the ARGB int, the red byte, must then read 0x7F.
            Slide("BriSlider", 1, 0.5f);
            Host.Tap("button1");
            var edited = Colours()[1];
            Assert.Equal(0x7F, (edited >> 16) & 0xFF);

            // Back with unsaved changes shows the "Theme changed!" dialog. button2 stays in the
            // editor with every edit kept, while button1 leaves without saving, so the theme count
            // is unchanged.
            Host.Back();
            Assert.True(App.Shows("message TextView \"Theme changed!\""));
            Host.Tap("button2");
            Assert.IsType<ColorEditorActivity>(Host.TopActivity);
            Assert.Equal(new[] { c[1], edited, c[0] }, Colours());
            // The toolbar's arrow asks as Back does.
            Host.Tap("toolbar");
            Host.Tap("button1");
            Assert.True(App.Top(typeof(NoLicense)));
            Assert.Equal(themes, AppCore.Instance.ThemesModel.MoodThemes.Count);
        }
    }

    [Fact]
    public void APicturesPaletteBecomesTheThemesColoursAndAThemeSavedWithoutANameIsCalledUserTheme()
    {
        // The ARGB values are written unchecked because they exceed int's range; as ints, blue
        // (-16776961) sorts before red (-65536).
        int red = unchecked((int)0xFFFF0000), blue = unchecked((int)0xFF0000FF);
        using (var bridge = new HueBridgeStandIn("127.0.0.166", linkButtonPressed: true) { Out = null })
        {
            bridge.Start();
            Started(bridge);
            string picture = Path.Combine(Host.DataDir, "picture.png");
            // The left half is red and the right half blue, so the picture holds exactly two
            // colours.
            using (var bitmap = new SKBitmap(64, 32))
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(SKColors.Red);
                canvas.DrawRect(32, 0, 32, 32, new SKPaint { Color = SKColors.Blue });
                File.WriteAllBytes(picture, bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray());
            }
            // Image requests get this PNG while it is set, and the finally block clears it for
            // later tests.
            Host.ImageFile = picture;
            try
            {
                // As MainActivity opens it for the moods viewer's camera button.
                Open(typeof(ColorEditorActivity), i => i.PutExtra(ColorEditorActivity.ACTION, ColorEditorActivity.NEW)
                    .PutExtra(ColorEditorActivity.ORIGIN, "moods").PutExtra(ColorEditorActivity.MODE, CreateNewThemeEvent.CAMERAIMAGE));
                Assert.Contains("start: android.media.action.IMAGE_CAPTURE", App.Printed());
                Assert.Equal(new[] { blue, red }, Colours().OrderBy(x => x));

                // Picking the picture after the fab has added a row leaves just its two colours
                // again.
                Host.Tap("fab");
                Host.Menu("menu_pickpicture");
                Assert.Equal(new[] { blue, red }, Colours().OrderBy(x => x));

                // A theme with an empty name and random pick order is saved, and the app must
                // return to NoLicense.
                Host.Type("themeName", "");
                Host.Tap("checkboxRandomPick");
                Host.Menu("menu_save");
                Assert.True(App.Top(typeof(NoLicense)));
                var saved = (ThemeUserPalette)AppCore.Instance.ThemesModel.MoodThemes.Last();
                Assert.Equal("User Theme", saved.Name);
                Assert.True(saved.PickOrderRandomly);
                Assert.Equal(new[] { blue, red }, saved.Colors.OrderBy(x => x));
                // A new ThemesModel lists the theme, so it was stored and not only kept in memory.
                Assert.Contains(new ThemesModel().PaletteThemes, t => t.Name == "User Theme");

                // As the viewer's edit button opens it: a change left without saving leaves the theme as it was.
                Open(typeof(ColorEditorActivity), i => i.PutExtra(ColorEditorActivity.ACTION, ColorEditorActivity.EDIT)
                    .PutExtra(ColorEditorActivity.ORIGIN, "moods").PutExtra(ColorEditorActivity.UNIQUEID, saved.UniqueID));
                Assert.True(App.Shows("themeName EditText \"User Theme\""));
                Host.Tap("fab");
                // The fab makes three colours, but Back followed by button1 drops them, so the
                // saved theme keeps its two.
                Assert.Equal(3, Colours().Length);
                Host.Back();
                Host.Tap("button1");
                Assert.True(App.Top(typeof(NoLicense)));
                Assert.Equal(new[] { blue, red }, saved.Colors.OrderBy(x => x));
            }
            finally
            {
                Host.ImageFile = null;
            }
        }
    }
}
