// Stand-in for android.os: the main looper (one thread that runs posted and delayed messages in
// time order), Handler, Bundle, Build (a fixed SDK level) and IBinder.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Java.Lang;

namespace Android.OS
{
	public sealed class Looper : Java.Lang.Object
	{
		[ThreadStatic] static Looper current;
		static readonly Stopwatch clock = Stopwatch.StartNew();

		readonly List<(long When, long Seq, Action Run)> queue = new List<(long, long, Action)>();
		readonly object gate = new object();
		readonly Thread thread;
		long seq;
		bool busy, quit;

		Looper(string name)
		{
			thread = new Thread(Loop) { IsBackground = true, Name = name };
		}

		public static Looper MainLooper { get; private set; }

		internal static Looper MyLooper() => current;

		/// <summary>Milliseconds since the host started, the clock of every delayed message.</summary>
		internal static long Now => clock.ElapsedMilliseconds;

		internal bool IsCurrentThread => Thread.CurrentThread == thread;

		internal bool Quitting => quit;

		internal static Looper StartMain()
		{
			MainLooper?.Quit();
			MainLooper = new Looper("main");
			MainLooper.thread.Start();
			return MainLooper;
		}

		/// <summary>A looper on a new thread of its own (a HandlerThread's).</summary>
		internal static Looper StartNew(string name)
		{
			var looper = new Looper(name);
			looper.thread.Start();
			return looper;
		}

		internal void Join() => thread.Join();

		/// <summary>After Quit, messages are dropped, as a dead looper's are.</summary>
		internal void Post(Action run, long delayMillis)
		{
			lock (gate)
			{
				if (quit)
					return;
				long when = Now + System.Math.Max(0, delayMillis);
				int i = queue.Count;
				while (i > 0 && queue[i - 1].When > when)
					i--;
				queue.Insert(i, (when, seq++, run));
				Monitor.PulseAll(gate);
			}
		}

		/// <summary>Blocks until no message is running and none is due now.</summary>
		internal void WaitIdle()
		{
			lock (gate)
				while (!quit && (busy || (queue.Count > 0 && queue[0].When <= Now)))
					Monitor.Wait(gate, 5);
		}

		internal void Quit()
		{
			lock (gate)
			{
				quit = true;
				queue.Clear();
				Monitor.PulseAll(gate);
			}
		}

		void Loop()
		{
			current = this;
			// As in Xamarin.Android, an await begun on the main thread resumes on it.
			SynchronizationContext.SetSynchronizationContext(new LooperContext(this));
			while (true)
			{
				Action run;
				lock (gate)
				{
					while (true)
					{
						if (quit)
							return;
						if (queue.Count > 0 && queue[0].When <= Now)
							break;
						Monitor.Wait(gate, queue.Count == 0 ? Timeout.Infinite : (int)System.Math.Max(1, queue[0].When - Now));
					}
					run = queue[0].Run;
					queue.RemoveAt(0);
					busy = true;
				}
				try { run(); }
				catch (System.Exception e) { Android.StandIn.Host.Crashed(e); }
				lock (gate)
				{
					busy = false;
					Monitor.PulseAll(gate);
				}
			}
		}
	}

	sealed class LooperContext : SynchronizationContext
	{
		readonly Looper looper;

		internal LooperContext(Looper looper) { this.looper = looper; }

		public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state), 0);

		public override SynchronizationContext CreateCopy() => this;
	}

	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		public Handler() : this(Looper.MyLooper() ?? throw new InvalidOperationException("Can't create handler inside thread that has not called Looper.prepare()")) { }

		public Handler(Looper looper) { this.looper = looper; }

		/// <summary>
		/// Gives true even after the looper has quit and the message was dropped; Android's
		/// Handler.post gives false then.
		/// </summary>
		public bool Post(Action action)
		{
			looper.Post(action, 0);
			return true;
		}

		public bool Post(IRunnable r) => Post(r.Run);

		/// <summary>
		/// Like Post, this gives true even when the looper has quit and the message is dropped,
		/// where Android gives false.
		/// </summary>
		public bool PostDelayed(Action action, long delayMillis)
		{
			looper.Post(action, delayMillis);
			return true;
		}
	}

	/// <summary>A thread that runs a looper of its own.</summary>
	public class HandlerThread : Java.Lang.Object
	{
		readonly string name;

		public HandlerThread(string name) { this.name = name; }

		public Looper Looper { get; private set; }

		public void Start() => Looper = Looper.StartNew(name);

		/// <summary>Quits once the messages already due have run.</summary>
		public bool QuitSafely()
		{
			var looper = Looper;
			looper?.Post(looper.Quit, 0);
			return looper != null;
		}

		public void Join() => Looper?.Join();
	}

	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		internal void Put(string key, object value) => values[key] = value;

		internal IEnumerable<KeyValuePair<string, object>> Entries => values;

		internal T Value<T>(string key, T defaultValue) => values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;

		/// <summary>
		/// Only ints (as Integer) and Java objects come back in this stub; a stored string or bool
		/// gives null here, where Android returns it boxed.
		/// </summary>
		public Java.Lang.Object Get(string key) => values.TryGetValue(key, out var v) ? (v is int i ? new Integer(i) : v as Java.Lang.Object) : null;

		public string GetString(string key) => Value<string>(key, null);

		public string GetString(string key, string defaultValue) => Value(key, defaultValue);

		public int GetInt(string key) => Value(key, 0);

		public bool GetBoolean(string key) => Value(key, false);

		public bool GetBoolean(string key, bool defaultValue) => Value(key, defaultValue);

		public IList<Integer> GetIntegerArrayList(string key) => Value<IList<Integer>>(key, null);

		public void PutString(string key, string value) => Put(key, value);

		public void PutInt(string key, int value) => Put(key, value);

		public void PutBoolean(string key, bool value) => Put(key, value);

		public void PutIntegerArrayList(string key, IList<Integer> value) => Put(key, new List<Integer>(value));
	}

	public enum BuildVersionCodes
	{
		M = 23,
		O = 26,
	}

	public static class Build
	{
		public static class VERSION
		{
			/// <summary>The stand-in is a fixed Android 8.0 (API 26) device.</summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.O;
		}
	}

	public interface IBinder { }
}
