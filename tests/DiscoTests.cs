using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Android.Views;
using Carbon.Nodes.Color;
using Carbon.Nodes.Light;
using Carbon.Nodes.Nodes.HueDisco;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using HueBridge;
using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.ModelThemes;
using HueDisco.AppCorePortable.SleepTimer;
using HueDisco.AppDroidNew;
using HueDisco.AppDroidNew.Pager;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.Bridge.Events;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.SleepTimer;
using Xunit;

/// <summary>
/// MainActivity's disco tab, play buttons, scene service, sleep timer and options menu, behind the
/// licence check: each action runs on a MainActivity in the looper turn right after its start,
/// before the check's refusal (queued in its OnCreate) is handled, which then opens NoLicense.
/// The scene service, the sleep timer and the scenes go on after MainActivity has finished.
/// </summary>
[Collection("App")]
public class DiscoTests : IDisposable
{
    static SolutionsBank Bank => SolutionsBank.Instance;

    public void Dispose() => Host.Stop();

    /// <summary>The app paired with its own bridge stand-in, its scenes loaded, on the NoLicense screen.</summary>
    static HueBridgeStandIn Paired(string address)
    {
        var bridge = new HueBridgeStandIn(address, linkButtonPressed: true) { Out = null };
        bridge.Start();
        // A new process has the app's own sleep timer executer, not the one an earlier test registered.
        var services = (System.Collections.Generic.Dictionary<Type, object>)typeof(ServiceLocator).GetField("services", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        services.Remove(typeof(ISleepTimerEventExecuter));
        App.Start();
        BusProvider.Instance.Post(new ConnectToIP(bridge.Host));
        Assert.True(Platform.WaitUntil(() => Bank.SetupIsDone, 60000));
        App.ScenesLoaded();
        Assert.True(App.Top(typeof(NoLicense)));
        return bridge;
    }

    /// <summary>Starts MainActivity over the top screen and acts on it before the licence check's answer is handled.</summary>
    static void OnMainActivity(Action user) => Host.Run(() =>
    {
        var top = Host.TopActivity;
        top.StartActivity(new Intent(top, typeof(MainActivity)));
        new Handler(Looper.MainLooper).Post(() => { SubScreens(); user(); });
    });

    /// <summary>Commits the disco tab's pending sub-screen, as the looper's next turn would.</summary>
    static void SubScreens()
    {
        var pager = (MainFragmentPagerAdapter)typeof(MainActivity).GetField("pagerAdapter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Host.TopActivity);
        pager.GetPage(0).ChildFragmentManager.ExecutePendingTransactions();
    }

    static void SleepTimerChoice(int row)
    {
        Host.Menu("action_sleep_timer");
        Host.TopActivity.FragmentManager.ExecutePendingTransactions();
        Host.Item("select_dialog_listview", row);
    }

    /// <summary>Acts on a MainActivity, then waits until the bridge gets a light command (of that kind).</summary>
    static bool Sends(HueBridgeStandIn bridge, Action user, Func<string, bool> command = null)
    {
        int seen = bridge.Changes.Count;
        OnMainActivity(user);
        return Platform.WaitUntil(() => bridge.Changes.Skip(seen).Any(command ?? (c => c.Contains("{"))), 8000);
    }

    static void AssertPlaying(Carbon.Nodes.AppRuntime.NodeGraphBase scene)
    {
        Assert.True(scene.Active);
        Assert.Equal("Hue Disco | Now Playing: | " + scene.Name, Host.Notifications[8001]);
    }

    [Fact]
    public void EachPlayButtonStartsItsSceneThroughTheSceneServiceWhoseLightCommandsReachTheBridge()
    {
        using (var bridge = Paired("127.0.0.94"))
        {
            Assert.True(Sends(bridge, () => Host.Tap("fabDisco")));
            AssertPlaying(Bank.solution_Disco);
            OnMainActivity(() => Host.Tap("fabDisco"));
            Assert.False(Bank.solution_Disco.Active);
            Assert.Empty(Host.Notifications);

            Assert.True(Sends(bridge, () => Host.Tap("fabStrobe")));
            AssertPlaying(Bank.solution_Strobe);

            // The beat screen shows while the beat plays; it flashes to the tapped tempo.
            OnMainActivity(() => Host.Tap("fabBpm"));
            AssertPlaying(Bank.solution_Beat);
            Assert.False(Bank.solution_Strobe.Active);
            OnMainActivity(() => Host.Tap("button_tap_beats"));
            Thread.Sleep(500);
            Assert.True(Sends(bridge, () => Host.Tap("button_tap_beats")));

            // The mood button plays the last chosen mood, Color Gradient when none was chosen.
            var mood = AppCore.Instance.MoodManagerModel.CurrentMoodSolution ?? Bank.solution_ColorGradient;
            OnMainActivity(() => { Host.Tap("navigation_dashboard"); Host.Tap("fabMood"); });
            AssertPlaying(mood);
            Assert.False(Bank.solution_Beat.Active);
            OnMainActivity(() => { Host.Tap("navigation_dashboard"); Host.Tap("fabMood"); });
            Assert.False(mood.Active);
            Assert.Empty(Host.Notifications);
            Hue.AssertQuiet(bridge);
        }
    }

    [Fact]
    public void DiscoStrobeAndBeatScreensChangeTheRunningScenes()
    {
        Environment.SetEnvironmentVariable("BASS_MIC_WAV", SceneTests.WriteBeatsWav(Path.Combine(Path.GetTempPath(), "disco-mic.wav"), 30));
        using (var bridge = Paired("127.0.0.95"))
        {
            var disco = (Disco)Bank.solution_Disco;
            // The hits fade slowly until the transition spinner's "Hype" makes them snap.
            Assert.True(Sends(bridge, () => Host.Tap("fabDisco"), c => c.Contains("\"transitiontime\":3")));
            OnMainActivity(() =>
            {
                Host.Item("spinner", 3);
                Host.Touch("briRange", MotionEventActions.Down, 0.99f, 0.5f);
                Host.Touch("briRange", MotionEventActions.Move, 0.5f, 0.5f);
                Host.Touch("briRange", MotionEventActions.Up, 0.5f, 0.5f);
                Host.Tap("title");
                SubScreens();
                Host.Item("themeRecyclerview", 2);
                SubScreens();
            });
            Assert.All(disco.GetNodesByTagName("Player"), n => Assert.Equal(NodeLightCommandProducerTime.TransitionTypes.Snap, ((NodeLightCommandProducerTime)n).TransitionType));
            int seen = bridge.Changes.Count;
            Thread.Sleep(1000);
            Assert.DoesNotContain(bridge.Changes.Skip(seen), c => c.Contains("\"transitiontime\":3"));
            Assert.Equal(0.5, disco.BriMax.UserValue, 2);
            var reggae = (ThemeUserPalette)AppCore.Instance.ThemesModel.DiscoThemes[2];
            Assert.All(disco.GetNodesByTagName("Colors"), n => Assert.Equal(reggae.Colors, ((NodePalette)n).Colors));
            Assert.All(disco.GetNodesByTagName("Blenders"), n => Assert.Equal(1, ((NodeBlendColors)n).Blend));
            string screen = null;
            OnMainActivity(() => screen = Host.Screen());
            Assert.Contains("title TextView \"Reggae\"", screen);

            // The strobe's and the beat's mode buttons pick the nodes' modes of the same meaning.
            var strobe = Bank.solution_Strobe.GetNodesByType<NodeStrobe>()[0];
            OnMainActivity(() => Host.Tap("fabStrobe"));
            OnMainActivity(() => Host.Tap("buttonStrobeRainbow"));
            Assert.Equal(StrobeTypes.Rainbow, strobe.StrobeMode);
            var beats = Bank.solution_Beat.GetNodesByType<NodeBeats>()[0];
            OnMainActivity(() => Host.Tap("fabBpm"));
            OnMainActivity(() => { Host.Tap("button_beat_white"); Host.Tap("button_tap_beats"); });
            Thread.Sleep(500);
            Assert.True(Sends(bridge, () => Host.Tap("button_tap_beats"), c => c.Contains("\"sat\":0")));
            OnMainActivity(() => Host.Tap("button_black_light"));
            Assert.Equal(BeatTypes.BlackLight, beats.BeatMode);
        }
    }

    [Fact]
    public void SleepTimerChosenInItsDialogStopsEverySceneAtItsEndAndItsStopsCancelIt()
    {
        using (var bridge = Paired("127.0.0.96"))
        {
            OnMainActivity(() => Host.Tap("fabStrobe"));
            long fiveMinutes = SleepTimerData.TimeArray[1];
            SleepTimerData.TimeArray[1] = 2000;
            try { OnMainActivity(() => SleepTimerChoice(1)); }
            finally { SleepTimerData.TimeArray[1] = fiveMinutes; }
            Assert.StartsWith("Hue Disco | Sleep Timer |", Host.Notifications[9991]);
            Assert.True(Platform.WaitUntil(() => Host.Notifications.Count == 0, 6000));
            Assert.False(Bank.solution_Strobe.Active);
            Hue.AssertQuiet(bridge);

            OnMainActivity(() => SleepTimerChoice(2));
            Assert.True(Platform.WaitUntil(() => Host.Notifications.TryGetValue(9991, out var timer) && timer.Contains(" 09:5")));
            Host.TapNotification(9991, "STOP");
            Assert.False(AppCore.Instance.SleepTimerLogic.IsActive());
            Assert.Empty(Host.Notifications);

            OnMainActivity(() => SleepTimerChoice(2));
            Assert.True(AppCore.Instance.SleepTimerLogic.IsActive());
            OnMainActivity(() => SleepTimerChoice(0));
            Assert.False(AppCore.Instance.SleepTimerLogic.IsActive());
            Assert.Empty(Host.Notifications);
        }
    }

    [Fact]
    public void MenuStopsTheScenesWithTheLightsLeftOffOrTurnedOn()
    {
        using (var bridge = Paired("127.0.0.97"))
        {
            Func<bool> allOn = () => bridge.IsOn("1") && bridge.IsOn("2") && bridge.IsOn("3");
            Func<bool> allOff = () => !bridge.IsOn("1") && !bridge.IsOn("2") && !bridge.IsOn("3");
            // The stand-in's lights start off; the disco turns them on.
            OnMainActivity(() => Host.Tap("fabDisco"));
            Assert.True(Platform.WaitUntil(allOn, 8000));
            OnMainActivity(() => Host.Menu("action_all_stop_lights_off"));
            Assert.False(Bank.solution_Disco.Active);
            Assert.True(Platform.WaitUntil(allOff));
            OnMainActivity(() => Host.Menu("action_all_stop_lights_on"));
            Assert.True(Platform.WaitUntil(allOn));

            OnMainActivity(() => Host.Tap("fabStrobe"));
            OnMainActivity(() => Host.Menu("action_all_stop"));
            Assert.False(Bank.solution_Strobe.Active);
            Assert.Empty(Host.Notifications);
            Hue.AssertQuiet(bridge);
        }
    }

    [Fact]
    public void MenuOpensTheManualEmailColourEditorAndTheBridgeSearch()
    {
        using (Paired("127.0.0.98"))
        {
            OnMainActivity(() => { Host.Menu("action_manual"); Host.Menu("action_send_email"); Host.Menu("action_colorEditor"); });
            Assert.Contains("start: android.intent.action.VIEW http://docs.lightshow.example/manual-v3/", App.Printed());
            Assert.Contains("EMAIL=feedback@lightshow.example SUBJECT=Hue Disco Feedback", App.Printed());
            // The colour editor opened under the NoLicense screen that the refusal opened.
            Host.Back();
            Assert.IsType<ColorEditorActivity>(Host.TopActivity);

            // A MainActivity that leaves for the search ignores the licence answer.
            OnMainActivity(() => Host.Menu("action_more_bridge"));
            Assert.IsType<ConnectActivity>(Host.TopActivity);
            Assert.Equal("DOBRIDGESEARCH", Host.TopActivity.Intent.GetStringExtra("action"));
        }
    }
}
