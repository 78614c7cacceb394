using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.StandIn;
using MelnoVex.LibDroid.Country;
using MelnoVex.LibDroid.Email;
using MelnoVex.LibDroid.Network;
using MelnoVex.LibDroid.SharedPreferences;
using MelnoVex.LibDroid.Threading;
using MelnoVex.LibDroid.Util;
using MelnoVex.LibPortable.Country;
using MelnoVex.LibPortable.Email;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Network;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.SharedPreferences;
using MelnoVex.LibPortable.Threading;
using MelnoVex.LibPortable.Util;
using Xunit;

// The buses and the service locator are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The platform services registered as the app's ServiceInitializer registers them, on the
/// Android stand-in with a fresh data folder.
/// </summary>
public static class Platform
{
    private static bool done;

    public static void Setup()
    {
        if (done) return;
        done = true;
        Host.DataDir = Path.Combine(Path.GetTempPath(), "app-tests-" + Guid.NewGuid().ToString("N"));
        ServiceLocator.Register<IOpenUrl>(new OpenUrl());
        ServiceLocator.Register<PrefsSectionInterface>(new PrefsSection(Application.Context));
        ServiceLocator.Register<IEmail>(new Email());
        ServiceLocator.Register<IThreadUtils>(new ThreadUtils());
        ServiceLocator.Register<ILocalIpProvider>(new LocalIpProvider());
        ServiceLocator.Register<ICountryInfo>(new CountryInfo(Application.Context));
    }

    public static bool WaitUntil(Func<bool> condition, int timeoutMs = 5000)
    {
        for (int waited = 0; !condition(); waited += 50)
        {
            if (waited >= timeoutMs) return false;
            Thread.Sleep(50);
        }
        return true;
    }
}

/// <summary>
/// Keeps every event posted on the BusProvider while it is open.
/// </summary>
public sealed class BusRecorder : IDisposable
{
    private readonly List<object> events = new List<object>();

    public BusRecorder() { BusProvider.Instance.Register(this); }

    [Subscribe]
    public void On(object e) { lock (events) events.Add(e); }

    public List<T> Of<T>() { lock (events) return events.OfType<T>().ToList(); }

    public T WaitFor<T>(Func<T, bool> match, int timeoutMs = 5000) where T : class
    {
        T found = null;
        Platform.WaitUntil(() => (found = Of<T>().FirstOrDefault(match)) != null, timeoutMs);
        return found ?? throw new TimeoutException("no " + typeof(T).Name + " within " + timeoutMs + " ms");
    }

    public void Dispose() { BusProvider.Instance.Unregister(this); }
}
