using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.StandIn;
using Events;
using HueBridge;
using HueDisco.AppDroidNew;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.Bridge.Events;
using MelnoVex.LibPortable.Bridge.Preferences;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Redbus.Interfaces;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("AppLastOrderer", "Tests")]

/// <summary>
/// The app tests start the program on the Android host, of which a process has one, and each
/// start registers AppCore's parts anew: they run in one collection, after all the others.
/// </summary>
public class AppLastOrderer : ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections) =>
        collections.OrderBy(c => c.DisplayName == "App");
}

/// <summary>
/// The program started as a device starts it: ApplicationStart, then the launcher activity.
/// </summary>
public static class App
{
    public static StringWriter Output;

    /// <summary>
    /// Starts the app as a new process of it, with no bridge stored.
    /// </summary>
    public static void Start()
    {
        Platform.Setup();
        ForgetEarlierStart();
        BrigeSharedPreferences.Instance.ApiKey = "";
        string repository = AppContext.BaseDirectory;
        while (!Directory.Exists(Path.Combine(repository, "src", "HueDisco"))) repository = Path.GetDirectoryName(repository);
        Host.ResourcesDir = Path.Combine(repository, "src", "HueDisco", "AppDroidNew", "Resources");
        Host.AssetsDir = Directory.CreateDirectory(Path.Combine(Host.DataDir, "assets")).FullName;
        Host.Output = Output = new StringWriter();
        Host.Start(typeof(ApplicationStart));
    }

    /// <summary>
    /// A new process has none of what an earlier start put on the buses: AppCore's parts (its
    /// OnCreate makes them anew), the screens and the scene service's starter.
    /// </summary>
    static void ForgetEarlierStart()
    {
        const BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
        var subscribers = (List<object>)typeof(BusProvider).GetField("subscribers", field).GetValue(BusProvider.Instance);
        lock (subscribers) subscribers.RemoveAll(s => s.GetType().Assembly == typeof(ApplicationStart).Assembly);
        var subscriptions = (Dictionary<Type, List<ISubscription>>)typeof(EventBus).GetField("subscriptions", field).GetValue(RedEventBus.Instance);
        lock (subscriptions)
            foreach (var list in subscriptions.Values)
                list.RemoveAll(s => ((Delegate)s.GetType().GetField("action", field).GetValue(s)).Target is object t
                    && (t is SolutionsEventExecutorAndroid || t.GetType().Namespace.StartsWith("HueDisco.AppDroidNew")));
    }

    public static string Printed() { lock (Output) return Output.ToString(); }

    public static bool Shows(string text, int timeoutMs = 5000) => Platform.WaitUntil(() => Host.Screen().Contains(text), timeoutMs);

    public static bool Top(params Type[] activities) => Platform.WaitUntil(() => { Host.Wait(0); return activities.Contains(Host.TopActivity?.GetType()); }, 10000);

    /// <summary>
    /// The bank's last loading event: a process loads the scenes once, so where an earlier start
    /// loaded them, SetupSolutionsActivity waits for this.
    /// </summary>
    public static void ScenesLoaded() => RedEventBus.Instance.Publish(new SolutionFinishedLoadingEvent(6, 6));
}

[Collection("App")]
public class AppTests : IDisposable
{
    public void Dispose() => Host.Stop();

    [Fact]
    public void WrongCustomIpShowsTheRetryDialogThenTheFoundBridgePairsOnItsButtonAndTheLicenceCheckRuns()
    {
        using (var bridge = new HueBridgeStandIn("127.0.0.81") { Out = null })
        using (var events = new BusRecorder())
        {
            bridge.Start();
            App.Start();
            Assert.IsType<ConnectActivity>(Host.TopActivity);

            Host.Tap("buttonCustomIP");
            Host.Type("custom", "127.0.0.89");
            Host.Tap("button1");
            Assert.True(App.Shows("Seconds left"));
            Assert.True(App.Shows("Authentication Failed! Did you press the button?", 40000));
            Assert.Contains(events.Of<AccessPointsFoundEvent>().SelectMany(e => e.Bridges), b => b.Ip == bridge.Host);

            Host.Tap("button2");
            Host.Type("custom", bridge.Host);
            Host.Tap("button1");
            Assert.True(App.Shows("Seconds left. Run!"));
            bridge.PressLinkButton();
            Assert.True(App.Top(typeof(SetupSolutionsActivity), typeof(NoLicense)));
            Assert.Equal(bridge.Host, BrigeSharedPreferences.Instance.LastConnectedIPAddress);

            App.ScenesLoaded();
            Assert.True(App.Top(typeof(NoLicense)));
            Assert.Contains("snackbar: License check failed? Don't allow", App.Printed());
        }
    }

    [Fact]
    public void LicenceRefusalOpensNoLicenseWhoseRetryChecksAgainAndEmailGoesOut()
    {
        App.Start();
        Host.Run(() => Host.TopActivity.StartActivity(new Intent(Host.TopActivity, typeof(MainActivity))));
        Assert.True(App.Top(typeof(NoLicense)));
        var first = Host.TopActivity;

        Host.Tap("buttonRetry");
        Assert.True(App.Top(typeof(NoLicense)));
        Assert.NotSame(first, Host.TopActivity);
        Assert.Equal(2, App.Printed().Split('\n').Count(l => l.StartsWith("snackbar: License check failed")));

        Host.Tap("buttonEmail");
        Assert.Contains("Hue Disco License Error", App.Printed());
    }
}
