/*
 * Exercises bridge discovery, pairing, the lights model, a motion sensor poller and SystemHue
 * against HueBridgeStandIn instances on loopback addresses. The Hue helper holds the process-wide
 * setup: Created runs AppCore's OnCreate once, Connected pairs with one shared bridge and waits
 * for its lights, and Selected and GroupLights read the selection back from the bridge's group.
 * Tests that change the selection put all three lights back, so the next test starts from "1,2,3".
 * Waits go through Platform.WaitUntil or a BusRecorder because the app answers bus events after
 * Post returns.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using HueBridge;
using HueDisco.AppCorePortable;
using MelnoVex.LibPortable.Bridge.Events;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Bridge.Preferences;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.FxPlayer.Events;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.System;
using MelnoVex.LibPortable.LightsModel;
using MelnoVex.LibPortable.LightsModel.Events;
using MelnoVex.LibPortable.SensorPollers;
using MelnoVex.LibPortable.SensorsModel;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.SleepTimer;
using Xunit;

/// <summary>
/// AppCore as the app starts it (the platform services first, then OnCreate), and a bridge
/// stand-in that it pairs with (its link button is pressed).
/// </summary>
public static class Hue
{
    /// <summary>
    /// Its link button starts pressed, so Connected pairs on the first attempt without a wait for
    /// the button.
    /// </summary>
    public static readonly HueBridgeStandIn Bridge = new HueBridgeStandIn("127.0.0.70", linkButtonPressed: true) { Out = null };
    public static readonly SleepTimerService SleepTimer = new SleepTimerService();
    /// <summary>
    /// Set once OnCreate has run; AppCore.Instance is shared by the process, so later calls skip
    /// OnCreate but still run Platform.Setup.
    /// </summary>
    private static bool created;

    public static LightsModelGeneric Model => AppCore.Instance.LightModel;

    public static void Created()
    {
        Platform.Setup();
        if (created) return;
        created = true;
        // The sleep timer service is registered before OnCreate, as the platform services come
        // first.
        ServiceLocator.Register<ISleepTimerEventExecuter>(SleepTimer);
        AppCore.Instance.OnCreate(AppCore.ANDROID);
    }

    /// <summary>Pairs with the shared stand-in unless it is the connected bridge, and waits for AppCore to load its lights.</summary>
    public static void Connected()
    {
        Created();
        // BridgeModel.ip already naming this host means an earlier test paired it, so its loaded
        // lights are reused.
        if (BridgeModel.ip == Bridge.Host) return;
        Bridge.Start();
        using (var events = new BusRecorder())
        {
            BusProvider.Instance.Post(new ConnectToIP(Bridge.Host));
            LightsLoaded(events);
        }
    }

    /// <summary>AppCore posts LightsLoadedInModel after the model's own, once SystemHue has the model.</summary>
    public static void LightsLoaded(BusRecorder events) =>
        Assert.True(Platform.WaitUntil(() => events.Of<LightsLoadedInModel>().Count >= 2, 10000));

    /// <summary>The lights of each bridge group with that name: "1,2,3", "|"-separated when there are several.</summary>
    public static string GroupLights(string name) =>
        string.Join("|", Bridge.GroupIds(name).Select(id => string.Join(",", Bridge.Group(id)["lights"].Select(l => (string)l))));

    /// <summary>Fails when light commands still reach this bridge a while after its scenes stopped.</summary>
    public static void AssertQuiet(HueBridgeStandIn bridge)
    {
        // The first pause lets commands already sent arrive; the count must then stay the same
        // over the next 700 ms.
        Thread.Sleep(300);
        int stopped = bridge.StateCommandCount;
        Thread.Sleep(700);
        Assert.Equal(stopped, bridge.StateCommandCount);
    }

    /// <summary>Waits until the model's active group on the bridge holds these lights.</summary>
    public static bool Selected(string lights) =>
        Platform.WaitUntil(() => GroupLights("discoAGroup") == lights && (lights == "" || Bridge.GroupIds("discoAGroup").Contains(Model.GetActiveGroupID())));
}

public class BridgeTests
{
    [Fact]
    public void ScanFindsTheBridgePairingStoresItsKeyAndTheNextStartConnectsWithIt()
    {
        Hue.Created();
        using (var bridge = new HueBridgeStandIn("127.0.0.71") { Out = null })
        {
            bridge.Start();
            using (var events = new BusRecorder())
            {
                BusProvider.Instance.Post(new StartFindNewBridgeEvent { UseSsdp = false });
                // Scanning with SSDP off still has to find the bridge at its loopback address
                // within 20 seconds.
                Assert.Contains(events.WaitFor<AccessPointsFoundEvent>(e => true, 20000).Bridges, b => b.Ip == bridge.Host);

                BusProvider.Instance.Post(new ConnectToIP(bridge.Host));
                // The link button is pressed only after the second unanswered attempt, so the
                // records show passes 1 and 2 before AUTHENTICATED.
                events.WaitFor<AuthenticateButtonNotPressed>(e => e.iterationPass == 2);
                bridge.PressLinkButton();
                events.WaitFor<BridgeStateEvent>(e => e.CurrentState == BridgeStateEvent.State.AUTHENTICATED);
                Hue.LightsLoaded(events);

                Assert.Equal(3, events.Of<LightsLoadedInModel>().Last().NewLights.Count);
                Assert.Equal(new[] { 1, 2 }, events.Of<AuthenticateButtonNotPressed>().Select(e => e.iterationPass).Take(2));
                Assert.Equal(new[] { BridgeStateEvent.State.INIT, BridgeStateEvent.State.AUTHENTICATED }, events.Of<BridgeStateEvent>().Select(e => e.CurrentState));
                Assert.Equal(bridge.Host, BrigeSharedPreferences.Instance.LastConnectedIPAddress);
                // The stored API key must be the username the bridge granted, which is what the
                // next start connects with.
                Assert.Equal(BridgeModel.username, BrigeSharedPreferences.Instance.ApiKey);
            }
            using (var events = new BusRecorder())
            {
                BusProvider.Instance.Post(new StartBridgeConnectFlow());
                events.WaitFor<BridgeStateEvent>(e => e.CurrentState == BridgeStateEvent.State.AUTHENTICATED);

                // With a stored key the connect flow begins at ConnectToStoredBridge and never
                // asks for the button.
                Assert.Equal(BridgeStateEvent.State.ConnectToStoredBridge, events.Of<BridgeStateEvent>()[0].CurrentState);
                Assert.Empty(events.Of<AuthenticateButtonNotPressed>());
                // The bridge recorded a single new user, from the first pairing, so the second
                // connection reused the key.
                Assert.Single(bridge.Changes, c => c.Contains("new user"));
                Hue.LightsLoaded(events);
            }
        }
    }

    [Fact]
    public void PairingWhereNoBridgeAnswersEndsInTheErrorState()
    {
        Hue.Created();
        using (var events = new BusRecorder())
        {
            BusProvider.Instance.Post(new ConnectToIP("127.0.0.79"));
            // No bridge answers at this address; the first state other than INIT, within 40
            // seconds, must be the error state.
            var end = events.WaitFor<BridgeStateEvent>(e => e.CurrentState != BridgeStateEvent.State.INIT, 40000);

            Assert.Equal(BridgeStateEvent.State.DEVICE_NOT_PREREGISTERED, end.CurrentState);
        }
    }

    [Fact]
    public void LightsModelLoadsLightsAndRoomsAndKeepsTheSelectionInItsGroupAndPrefs()
    {
        Hue.Connected();
        Assert.Equal(new[] { "Hue color lamp 1", "Hue color lamp 2", "Hue color lamp 3" }, Hue.Model.AllLights.Select(l => l.name));
        Assert.Contains(Hue.Model.Rooms, r => r.Name == "Living room");
        Assert.True(Hue.Selected("1,2,3"));

        // Toggling bulb index 0 removes light "1" from the selection and from the bridge group.
        BusProvider.Instance.Post(new UserToggledBulbState(0));
        Assert.True(Hue.Selected("2,3"));
        // The lights are loaded again on each change to the connected state.
        Hue.Model.applyLoadedLightsToModel(Hue.Model.AllLights).Wait();
        // Reapplying the loaded lights must keep the selection rather than reset it.
        Assert.Equal(new[] { "2", "3" }, Hue.Model.SelectedLightsIndentifiers);
        AppCore.Instance.OnPause();
        // A new model with the same names reads the selection OnPause saved; destroy runs first,
        // and the identifiers are still there after it.
        var reloaded = new LightsModelGeneric("disco", false, "discoAGroup", false, false);
        reloaded.destroy();
        Assert.Equal(new[] { "2", "3" }, reloaded.SelectedLightsIndentifiers);

        BusProvider.Instance.Post(new UserSelectLightsAllOff());
        Assert.True(Hue.Selected(""));
        // With nothing selected there is no light to pick, so both pickers give "-1".
        Assert.Equal("-1", Hue.Model.getRandomUniqueLightOdd("1"));
        Assert.Equal("-1", Hue.Model.getRandomUniqueLightEven("1"));
        BusProvider.Instance.Post(new UserSelectLightsAllOn());
        Assert.True(Hue.Selected("1,2,3"));
    }

    [Fact]
    public void MotionSensorKeepsPollingAfterAFailedPollAndPostsTheChosenActions()
    {
        Hue.Connected();
        var sensor = new SensorFxActionModel { Id = "1", MotionDetectedStopMood = true };
        var detector = new SensorMotionDetector(sensor);
        using (var events = new BusRecorder())
        {
            _ = detector.Start();
            // The bridge stops after the detector has started and stays down for 2 seconds, so
            // polls in that gap fail; presence is set only after it restarts.
            Thread.Sleep(500);
            Hue.Bridge.Stop();
            Thread.Sleep(2000);
            Hue.Bridge.Start();
            Hue.Bridge.SetPresence("1", true);

            // Only MotionDetectedStopMood is set, so the detector posts the mood stop and no
            // FxPlayerStateEvent.
            Assert.Equal(MoodPlayerStateEvent.State.StopMoodAutoPlayer, events.WaitFor<MoodPlayerStateEvent>(e => true).CurrentState);
            Assert.Empty(events.Of<FxPlayerStateEvent>());
            detector.Cancel();
            // Presence is cleared so later tests on the shared bridge see no motion.
            Hue.Bridge.SetPresence("1", false);
        }
    }

    [Fact]
    public async Task SystemHueSendsALightCommandToItsLight()
    {
        Hue.Connected();
        var hue = new SystemHue();
        hue.SystemStart();

        // Action "sl" targets one light; the test expects hue 240 to reach the bridge as 43690,
        // which is 240/360 of 65535.
        await hue.ExecuteLightCmd(new LightCmd { Action = "sl", LightIdentifier = "3", Hue = 240, Sat = 1, Bri = 1, Transitiontime = 0 });

        Assert.True(Platform.WaitUntil(() => Hue.Bridge.IsOn("3") && (int)Hue.Bridge.LightState("3")["hue"] == 43690));
    }
}
