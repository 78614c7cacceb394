// The Android host stand-in: what a device does around an app. It runs one main looper thread,
// creates the [Application] class and the launcher activity, keeps the activity stack, services,
// dialogs and notifications, and lets a driver (a test or the example program) act as the user.
//
// Start and drive:
//   Host.ResourcesDir = ".../AppDroidNew/Resources";  // layout/, menu/, values/, drawable/ (and ../Properties/AndroidManifest.xml)
//   Host.AssetsDir = "...";  Host.DataDir = "...";     // assets folder; where shared_prefs/ is kept
//   Host.Start(typeof(ApplicationStart));             // Application.OnCreate, then the MainLauncher activity
//   Host.Tap("buttonCustomIP");                       // click the first shown view with that id name
//   Host.Type("custom", "127.0.0.1");                 // set the text of that view (or of the first text view in it), then IME "done"
//   Host.Item("bridgeList", 0);                       // row N of a list, a spinner's entry N, or else the Nth shown view with that id
//   Host.Menu("action_sleep_timer");                  // pick an options-menu item ("home" for the up button)
//   Host.Back();  Host.Wait(500);                     // back key; let time pass on the looper
//   Console.Write(Host.Screen());                     // the shown views: id name, type, text — one line each
//   Host.Stop();                                      // the user swipes the app away: services get OnTaskRemoved
// Also: Touch(id, action, x, y[, occurrence]) with x and y as fractions of the view's size (a
// RecyclerView's rows are dragged and swiped this way), TapNotification(id, action title or null),
// Run(action) on the main thread, TopActivity, Notifications (id → its printed line).
// Every call waits until the main looper has nothing due; a crash on it is rethrown by the next call.
// Dialogs show their views with the platform ids: title, message, select_dialog_listview, custom,
// button1 (positive), button2 (negative), button3 (neutral).
//
// Settings (properties, or environment variables read at first use): ResourcesDir
// (ANDROID_RESOURCES), AssetsDir (ANDROID_ASSETS), DataDir (ANDROID_DATA, default a temp folder),
// ImageFile (ANDROID_IMAGE: the picture that the camera and the gallery return; none means the user
// cancels), Output (where toasts, dialogs, notifications and outside intents are printed).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.StandIn
{
	public static class Host
	{
		public static string ResourcesDir { get; set; } = Environment.GetEnvironmentVariable("ANDROID_RESOURCES");

		public static string AssetsDir { get; set; } = Environment.GetEnvironmentVariable("ANDROID_ASSETS");

		public static string DataDir { get; set; } = Environment.GetEnvironmentVariable("ANDROID_DATA") ?? Path.Combine(Path.GetTempPath(), "android-standin");

		public static string ImageFile { get; set; } = Environment.GetEnvironmentVariable("ANDROID_IMAGE");

		public static TextWriter Output { get; set; } = Console.Out;

		internal static Application App;
		internal static Resources Resources;
		internal static AssetManager Assets;
		internal static PackageManager Package;
		internal static Type LauncherActivity;
		static readonly List<Activity> activities = new List<Activity>();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
		static readonly Dictionary<int, Notification> notifications = new Dictionary<int, Notification>();
		static readonly HashSet<string> channels = new HashSet<string>();
		static Android.Graphics.Bitmap frame;
		/// <summary>The screen as last drawn (null before the first), for a virtual display to mirror.</summary>
		internal static Android.Graphics.Bitmap LastFrame => frame;
		static Exception crash;
		static int startId;

		/// <summary>Creates the application and launches its MainLauncher activity.</summary>
		public static void Start(Type applicationType)
		{
			Stop();
			crash = null;
			activities.Clear();
			services.Clear();
			lock (notifications) { notifications.Clear(); channels.Clear(); }
			SharedPreferences.Forget();
			var assembly = applicationType.Assembly;
			var resource = assembly.GetType(applicationType.Namespace + ".Resource")
				?? assembly.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
			LauncherActivity = assembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
				?? throw new InvalidOperationException("no activity with MainLauncher = true in " + assembly.GetName().Name);
			Looper.StartMain();
			Do(() =>
			{
				AppResources.Load(resource, ResourcesDir);
				string manifest = ResourcesDir == null ? null : Path.Combine(ResourcesDir, "..", "Properties", "AndroidManifest.xml");
				Package = new PackageManager(File.Exists(manifest) ? XDocument.Load(manifest) : null, assembly);
				Resources = new Resources();
				Assets = new AssetManager(AssetsDir ?? Path.Combine(ResourcesDir ?? ".", "..", "Assets"));
				var jni = applicationType.GetConstructor(new[] { typeof(IntPtr), typeof(JniHandleOwnership) });
				App = (Application)(jni != null ? jni.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }) : Activator.CreateInstance(applicationType));
				App.OnCreate();
				Launch(new Intent(App, LauncherActivity).SetAction(Intent.ActionMain), null, -1);
			});
		}

		/// <summary>The user swipes the app away: each running service gets OnTaskRemoved, then the looper ends.</summary>
		public static void Stop()
		{
			var looper = Looper.MainLooper;
			if (looper == null || looper.Quitting)
				return;
			crash = null;
			try { Do(() => { foreach (var s in services.Values.ToList()) s.OnTaskRemoved(null); }); }
			finally { looper.Quit(); App = null; }
		}

		public static void Tap(string id) => Do(() => Tap(Find(id, 0)));

		/// <summary>A view that takes no taps (android:clickable="false", no listener) leaves the tap to the nearest ancestor with a listener, as Android's touch dispatch does.</summary>
		static void Tap(View view)
		{
			if (view.NotClickable && !view.Clickable)
				do view = view.ParentGroup; while (view != null && !view.Clickable);
			view?.PerformClick();
		}

		public static void Type(string id, string text) => Do(() =>
		{
			var view = Find(id, 0);
			var field = view as TextView ?? Shown(view).OfType<TextView>().FirstOrDefault() ?? throw new ArgumentException(id + " holds no text field");
			field.SetText(text, TextView.BufferType.Normal);
			field.EditorDone();
		});

		/// <summary>Row N of a list (ListView, RecyclerView, dialog items), entry N of a spinner, else the Nth shown view with the id.</summary>
		public static void Item(string id, int n) => Do(() =>
		{
			var view = Find(id, 0);
			if (view is Spinner spinner)
				spinner.Select(n);
			else if (view is ListView list)
				list.Click(n);
			else if (view is Android.Support.V7.Widget.RecyclerView recycler)
			{
				var row = recycler.Row(n) ?? throw new ArgumentException(id + " has no row " + n);
				(Shown(row).FirstOrDefault(v => v.Clickable) ?? row).PerformClick();
			}
			else
				Tap(Find(id, n));
		});

		public static void Menu(string id) => Do(() =>
		{
			var activity = TopActivity ?? throw new InvalidOperationException("no activity is shown");
			var item = id == "home" ? new MenuItem(AppResources.Framework("home"), "home") : activity.OptionsMenu?.Items.FirstOrDefault(i => AppResources.Name("Id", i.ItemId) == id);
			activity.OnOptionsItemSelected(item ?? throw new ArgumentException("no menu item " + id));
		});

		/// <summary>The back key: cancels a cancelable dialog, else goes to the activity.</summary>
		public static void Back() => Do(() =>
		{
			var activity = TopActivity ?? throw new InvalidOperationException("no activity is shown");
			var dialog = activity.Dialogs.LastOrDefault();
			if (dialog == null)
				activity.OnBackPressed();
			else if (dialog.Cancelable)
				dialog.Dismiss();
		});

		public static void Wait(int milliseconds)
		{
			Thread.Sleep(milliseconds);
			Do(() => { });
		}

		/// <summary>One touch event on a view; x and y are fractions of its laid-out size.</summary>
		public static void Touch(string id, MotionEventActions action, float x, float y, int occurrence = 0) => Do(() =>
		{
			Frame();
			var view = Find(id, occurrence);
			view.DispatchTouch(new MotionEvent(action, x * view.Width, y * view.Height));
		});

		/// <summary>Taps a notification, or the action of it with that title.</summary>
		public static void TapNotification(int id, string action = null) => Do(() =>
		{
			Notification n;
			lock (notifications)
				if (!notifications.TryGetValue(id, out n))
					throw new ArgumentException("no notification " + id);
			if (action != null)
				(n.Actions.FirstOrDefault(a => a.Title == action) ?? throw new ArgumentException("notification " + id + " has no action " + action)).Intent.Send();
			else
			{
				n.ContentIntent?.Send();
				if (n.AutoCancel)
					CancelNotification(id);
			}
		});

		public static void Run(Action action) => Do(action);

		public static Activity TopActivity => activities.LastOrDefault();

		public static IReadOnlyDictionary<int, string> Notifications
		{
			get { lock (notifications) return notifications.ToDictionary(n => n.Key, n => n.Value.ToString()); }
		}

		/// <summary>The top activity's shown views, then its dialogs' and its options menu: one line each.</summary>
		public static string Screen()
		{
			string screen = null;
			Do(() =>
			{
				var text = new StringBuilder();
				var activity = TopActivity;
				if (activity == null)
				{
					screen = "== (no activity) ==\n";
					return;
				}
				Frame();
				text.Append("== ").Append(activity.GetType().Name).Append(" ==\n");
				foreach (var view in activity.Decor.ShownChildren)
					Describe(view, 0, text);
				foreach (var dialog in activity.Dialogs)
				{
					text.Append("-- ").Append(dialog.GetType().Name).Append(" --\n");
					Describe(dialog.Window, 0, text);
				}
				if (activity.OptionsMenu?.Items.Count > 0)
					text.Append("menu: ").Append(string.Join(", ", activity.OptionsMenu.Items.Select(i => AppResources.Name("Id", i.ItemId) + " \"" + i.Title + "\""))).Append('\n');
				screen = text.ToString();
			});
			return screen;
		}

		static void Describe(View view, int depth, StringBuilder text)
		{
			string id = IdName(view), detail = view.Describe();
			bool print = id != null || detail != null;
			if (print)
				text.Append(' ', depth * 2).Append(id ?? "-").Append(' ').Append(view.GetType().Name)
					.Append(detail == null ? "" : " " + detail).Append(view.Enabled ? "" : " (disabled)").Append('\n');
			if (!(view is ViewGroup group) || view is Spinner)
				return;
			int inner = print ? depth + 1 : depth, row = 0;
			foreach (var child in group.ShownChildren)
			{
				if (view is AdapterView || view is Android.Support.V7.Widget.RecyclerView)
				{
					text.Append(' ', inner * 2).Append('[').Append(row++).Append("]\n");
					Describe(child, inner + 1, text);
				}
				else
					Describe(child, inner, text);
			}
		}

		/// <summary>Lays out and draws the top window, as a frame on a device would.</summary>
		static void Frame()
		{
			frame ??= Android.Graphics.Bitmap.CreateBitmap(1080, 1920, Android.Graphics.Bitmap.Config.Argb8888);
			var canvas = new Android.Graphics.Canvas(frame);
			var activity = TopActivity;
			foreach (var window in new View[] { activity?.Decor }.Concat(activity?.Dialogs.Select(d => (View)d.Window) ?? new View[0]).Where(w => w != null))
			{
				window.Measure(View.MeasureSpec.MakeMeasureSpec(frame.Width, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(frame.Height, MeasureSpecMode.Exactly));
				window.Layout(0, 0);
				window.Draw(canvas);
			}
		}

		internal static string IdName(View view) => view.Id > 0 ? AppResources.Name("Id", view.Id) : null;

		static View Window => (View)TopActivity?.Dialogs.LastOrDefault()?.Window ?? TopActivity?.Decor ?? throw new InvalidOperationException("no activity is shown");

		static View Find(string id, int occurrence) =>
			Shown(Window).Where(v => IdName(v) == id).Skip(occurrence).FirstOrDefault()
			?? throw new ArgumentException("no shown view with id " + id + (occurrence > 0 ? " #" + occurrence : ""));

		internal static IEnumerable<View> Shown(View view)
		{
			if (view.Visibility != ViewStates.Visible)
				yield break;
			yield return view;
			if (view is ViewGroup group)
				foreach (var child in group.ShownChildren)
					foreach (var v in Shown(child))
						yield return v;
		}

		// The main looper.

		static void Do(Action action)
		{
			ThrowIfCrashed();
			var looper = Looper.MainLooper;
			if (looper == null || looper.Quitting)
				throw new InvalidOperationException("the host is not started");
			if (looper.IsCurrentThread)
			{
				action();
				return;
			}
			ExceptionDispatchInfo error = null;
			using (var done = new ManualResetEventSlim())
			{
				looper.Post(() =>
				{
					try { action(); }
					catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
					finally { done.Set(); }
				}, 0);
				done.Wait();
			}
			error?.Throw();
			looper.WaitIdle();
			ThrowIfCrashed();
		}

		static void ThrowIfCrashed()
		{
			if (crash != null)
				throw new InvalidOperationException("the app crashed: " + crash.Message, crash);
		}

		internal static void PostMain(Action action) => Looper.MainLooper.Post(action, 0);

		/// <summary>App code threw on the main looper: on a device the app dies; here the driver is told.</summary>
		internal static void Crashed(Exception e)
		{
			Print("FATAL EXCEPTION: main " + e);
			crash ??= e;
			AndroidEnvironment.Raise(e);
		}

		internal static void Print(string line)
		{
			lock (Output)
				Output.WriteLine(line);
		}

		// The activity stack.

		internal static void StartActivity(Intent intent, Activity caller, int requestCode) => PostMain(() => Launch(intent, caller, requestCode));

		static void Launch(Intent intent, Activity caller, int requestCode)
		{
			var type = intent.Component;
			if (type == null || !typeof(Activity).IsAssignableFrom(type))
			{
				Outside(intent, caller, requestCode);
				return;
			}
			var top = TopActivity;
			var existing = activities.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
			bool clearTop = intent.Flags.HasFlag(ActivityFlags.ClearTop), singleTop = intent.Flags.HasFlag(ActivityFlags.SingleTop);
			if (existing != null && (clearTop || (singleTop && existing == top)))
			{
				foreach (var above in activities.SkipWhile(a => a != existing).Skip(1).Reverse().ToList())
					Remove(above, false);
				if (singleTop)
				{
					existing.PerformNewIntent(intent);
					existing.PerformStart();
					existing.PerformResume();
					return;
				}
				Remove(existing, false);
				top = TopActivity;
			}
			top?.PerformPause();
			var activity = (Activity)Activator.CreateInstance(type);
			activity.Intent = intent;
			activities.Add(activity);
			activity.PerformCreate();
			// One that finishes in OnCreate is never started, as on Android.
			if (!activity.IsFinishing)
			{
				activity.PerformStart();
				activity.PerformResume();
			}
			top?.PerformStop();
		}

		/// <summary>Pops a finished activity; the one below comes back before the popped one stops.</summary>
		internal static void Remove(Activity activity, bool resumeNext = true)
		{
			if (!activities.Contains(activity))
				return;
			bool wasTop = activity == TopActivity;
			activity.PerformPause();
			activities.Remove(activity);
			if (resumeNext && wasTop && TopActivity != null)
			{
				TopActivity.PerformStart();
				TopActivity.PerformResume();
			}
			activity.PerformDestroy();
		}

		/// <summary>An intent for another app: printed; the camera and the gallery answer with ImageFile.</summary>
		static void Outside(Intent intent, Activity caller, int requestCode)
		{
			Print("start: " + intent);
			if (caller == null || requestCode < 0)
				return;
			var target = intent.Action == Intent.ActionChooser ? (Intent)intent.Extras.Get(Intent.ExtraIntent) : intent;
			Result result = Result.Canceled;
			Intent data = null;
			if (ImageFile != null && target.Action == Android.Provider.MediaStore.ActionImageCapture)
				(result, data) = (Result.Ok, new Intent().PutExtra("data", Android.Graphics.Bitmap.Decode(ImageFile)));
			else if (ImageFile != null && target.Action == Intent.ActionGetContent)
				(result, data) = (Result.Ok, new Intent().SetData(Android.Net.Uri.Parse("file://" + Path.GetFullPath(ImageFile))));
			caller.PerformPause();
			caller.PerformStop();
			PostMain(() =>
			{
				caller.PerformResult(requestCode, result, data);
				caller.PerformStart();
				caller.PerformResume();
			});
		}

		// Services.

		internal static ComponentName StartService(Intent intent)
		{
			var type = intent.Component ?? throw new ArgumentException("Service Intent must be explicit: " + intent);
			PostMain(() =>
			{
				if (!services.TryGetValue(type, out var service))
				{
					services[type] = service = (Service)Activator.CreateInstance(type);
					service.OnCreate();
				}
				service.OnStartCommand(intent, StartCommandFlags.None, ++startId);
			});
			return new ComponentName(type.FullName);
		}

		internal static void StopService(Service service)
		{
			if (!services.Remove(service.GetType()))
				return;
			service.OnDestroy();
			service.StopForeground(true);
		}

		// Notifications.

		internal static void Channel(string id, bool create)
		{
			lock (notifications)
				if (create) channels.Add(id); else channels.Remove(id);
		}

		/// <summary>From API 26 a notification shows only on a channel that exists.</summary>
		internal static void Notify(int id, Notification notification)
		{
			lock (notifications)
			{
				if (!channels.Contains(notification.ChannelId ?? ""))
				{
					Print("notification " + id + " not shown: no channel " + (notification.ChannelId ?? "(none)"));
					return;
				}
				notifications[id] = notification;
			}
			Print("notification " + id + ": " + notification);
		}

		internal static void CancelNotification(int id)
		{
			bool removed;
			lock (notifications)
				removed = notifications.Remove(id);
			if (removed)
				Print("notification " + id + " removed");
		}

		internal static int[] NotificationIds()
		{
			lock (notifications)
				return notifications.Keys.ToArray();
		}
	}
}
