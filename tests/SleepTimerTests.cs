/*
 * Tests the sleep timer end to end. Start and stop events posted on the bus reach a recording
 * executer, which starts AppCore's SleepTimerLogic or cancels it. Updates and the finish are
 * recorded as strings. Each test calls Hue.Created(), clears the log held by Hue.SleepTimer, and
 * polls with Platform.WaitUntil because the countdown does not finish within the Post call.
 */
using System.Collections.Generic;
using System.Linq;
using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.SleepTimer;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.SleepTimer;
using MelnoVex.LibPortable.SleepTimer.Events;
using Xunit;

/// <summary>
/// The platform's sleep timer executer as the app's SleepTimerService acts on it: a start runs
/// AppCore's SleepTimerLogic, a stop cancels it; each call is recorded.
/// </summary>
public class SleepTimerService : ISleepTimerEventExecuter
{
    /// <summary>
    /// Every access in this class locks on the list itself, and the tests take the same lock when
    /// they clear it.
    /// </summary>
    public readonly List<string> Calls = new List<string>();

    private void Add(string call) { lock (Calls) Calls.Add(call); }
    public bool Has(string call) { lock (Calls) return Calls.Contains(call); }
    public string[] Recorded() { lock (Calls) return Calls.ToArray(); }

    /// <summary>
    /// The task returned by Start is discarded, so this call returns without waiting for the
    /// countdown.
    /// </summary>
    public void ExecStartSleepTimerEvent(StartSleepTimerEvent e) { Add("start"); _ = AppCore.Instance.SleepTimerLogic.Start(e.TimeInMs, e.SleepTimerID); }
    public void ExecStopSleepTimerEvent(StopSleepTimerEvent e) { Add("stop"); AppCore.Instance.SleepTimerLogic.Cancel(); }
    public void ExecUpdateSleepTimerNotification(UpdateSleepTimerNotification e) { Add("update " + e.NotificationText); }
    public void ExecSleepTimerTriggerFinishedEvent(SleepTimerTriggerFinishedEvent e) { Add("finished"); }
}

public class SleepTimerTests
{
    [Fact]
    public void ShortSleepTimerCountsDownAndFinishes()
    {
        Hue.Created();
        lock (Hue.SleepTimer.Calls) Hue.SleepTimer.Calls.Clear();

        BusProvider.Instance.Post(new StartSleepTimerEvent(1500, SleepTimerData.SleepTimerID));

        Assert.True(Platform.WaitUntil(() => Hue.SleepTimer.Has("stop")));
        // The expected order for a 1500 ms timer is two updates, 00:01 then 00:00, followed by
        // finished and then stop.
        Assert.Equal(new[] { "start", "update 00:01", "update 00:00", "finished", "stop" }, Hue.SleepTimer.Recorded());
        Assert.True(Platform.WaitUntil(() => !AppCore.Instance.SleepTimerLogic.IsActive()));
    }

    [Fact]
    public void StoppedSleepTimerDoesNotFinish()
    {
        Hue.Created();
        lock (Hue.SleepTimer.Calls) Hue.SleepTimer.Calls.Clear();

        BusProvider.Instance.Post(new StartSleepTimerEvent(1500, SleepTimerData.SleepTimerID));
        Assert.True(Platform.WaitUntil(() => Hue.SleepTimer.Has("update 00:01")));
        BusProvider.Instance.Post(new StopSleepTimerEvent(SleepTimerData.SleepTimerID));

        // The 2500 ms wait outlasts the cancelled 1500 ms timer, so a false result means finished
        // never appeared.
        Assert.False(Platform.WaitUntil(() => Hue.SleepTimer.Has("finished"), 2500));
        Assert.False(AppCore.Instance.SleepTimerLogic.IsActive());
    }

    [Fact]
    public void ARestartedSleepTimerCountsDownOnlyTheNewTime()
    {
        Hue.Created();
        lock (Hue.SleepTimer.Calls) Hue.SleepTimer.Calls.Clear();

        BusProvider.Instance.Post(new StartSleepTimerEvent(60000, SleepTimerData.SleepTimerID));
        Assert.True(Platform.WaitUntil(() => Hue.SleepTimer.Recorded().Length > 1));
        // Remembering the count lets only the entries made after the restart be compared.
        int restarted = Hue.SleepTimer.Recorded().Length;
        BusProvider.Instance.Post(new StartSleepTimerEvent(1500, SleepTimerData.SleepTimerID));

        Assert.True(Platform.WaitUntil(() => Hue.SleepTimer.Has("stop")));
        // Skip drops the first run's entries, so a match shows the 60000 ms timer was replaced
        // rather than left running.
        Assert.Equal(new[] { "start", "update 00:01", "update 00:00", "finished", "stop" }, Hue.SleepTimer.Recorded().Skip(restarted));
    }
}
