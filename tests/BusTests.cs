/*
 * Checks the two event buses: BusProvider delivering posted events to SleepTimerReceiver objects
 * keyed by timer id, and RedEventBus subscriptions gathered in an EventTokenList.
 * RecordingSleepTimerExecuter writes each forwarded call as a short string so the tests can
 * compare the calls in order.
 */
using System;
using System.Collections.Generic;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.PresetEffectsPlayer;
using MelnoVex.LibPortable.PresetEffectsPlayer.Events;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.SleepTimer;
using MelnoVex.LibPortable.SleepTimer.Events;
using Xunit;

public class BusTests
{
    [Fact]
    public void SubscribeMethodReceivesPostedEventOfItsIdUntilUnregistered()
    {
        var executer = new RecordingSleepTimerExecuter();
        var receiver = new SleepTimerReceiver("BusTestTimer") { Executor = executer };

        BusProvider.Instance.Post(new StartSleepTimerEvent(60000, "BusTestTimer"));
        // An event for another timer id is ignored, and after Dispose the receiver gets none, so
        // exactly one call is recorded.
        BusProvider.Instance.Post(new StartSleepTimerEvent(60000, "OtherTimer"));
        receiver.Dispose();
        BusProvider.Instance.Post(new StartSleepTimerEvent(60000, "BusTestTimer"));

        Assert.Equal(new[] { "start BusTestTimer" }, executer.Calls);
    }

    [Fact]
    public void ReceiverWithoutExecuterRefusesItsEvent()
    {
        var receiver = new SleepTimerReceiver("NoExecuter");
        try
        {
            // The receiver's exception comes back out of Post to the caller.
            Assert.Throws<InvalidOperationException>(() => BusProvider.Instance.Post(new StopSleepTimerEvent("NoExecuter")));
        }
        finally
        {
            // Disposing in finally unregisters the receiver even when the assertion fails, so
            // later posts for this id reach nothing.
            receiver.Dispose();
        }
    }

    [Fact]
    public void EventTokenListEndsItsRedEventBusSubscriptions()
    {
        Platform.Setup();
        var control = new CustomPresetVolumeControl("Rain", "rain", 0.2f, 1f, 0.8f, false);
        var changed = new List<string>();
        var tokens = new EventTokenList();
        tokens += RedEventBus.Instance.Subscribe<CustomVolumeControlChanged>(e => changed.Add(e.Identifier));

        // Setting the volume publishes CustomVolumeControlChanged with the identifier "rain"; once
        // the tokens are disposed the second change is not received, and the list is left empty.
        control.CurrentVolume = 1.5f;
        tokens.Dispose();
        control.CurrentVolume = 0.5f;

        control.Destroy();

        Assert.Equal(new[] { "rain" }, changed);
        Assert.Empty(tokens);
    }
}

/// <summary>
/// Records the calls a SleepTimerReceiver forwards, as the platform's executer would get them.
/// </summary>
public class RecordingSleepTimerExecuter : ISleepTimerEventExecuter
{
    public readonly List<string> Calls = new List<string>();

    /// <summary>
    /// Reads and writes take the list's lock, so calls made on other threads do not race with them.
    /// </summary>
    public bool Has(string call) { lock (Calls) return Calls.Contains(call); }

    public void ExecStartSleepTimerEvent(StartSleepTimerEvent e) { lock (Calls) Calls.Add("start " + e.SleepTimerID); }
    public void ExecStopSleepTimerEvent(StopSleepTimerEvent e) { lock (Calls) Calls.Add("stop " + e.SleepTimerID); }
    public void ExecUpdateSleepTimerNotification(UpdateSleepTimerNotification e) { lock (Calls) Calls.Add("update " + e.NotificationText); }
    public void ExecSleepTimerTriggerFinishedEvent(SleepTimerTriggerFinishedEvent e) { lock (Calls) Calls.Add("finished " + e.SleepTimerID); }
}
