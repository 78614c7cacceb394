// Stand-in for android.app.Activity and android.app.Application: lifecycles run by the host's
// activity stack (Android.StandIn.Host), with the views of SetContentView, dialogs, the options
// menu and fragment managers that follow the activity's state.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.StandIn;
using Android.Views;
using Android.Widget;
using Permission = Android.Content.PM.Permission;

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		Ok = -1,
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute { }

	public class Activity : Context
	{
		internal enum Stage { New, Created, Started, Resumed, Destroyed }

		internal Stage State = Stage.New;
		internal readonly List<Dialog> Dialogs = new List<Dialog>();
		internal Menu OptionsMenu;
		internal Android.Support.V4.App.FragmentManager SupportFragments;
		FragmentManager fragmentManager;
		FrameLayout decor;

		public Intent Intent { get; set; }

		public bool IsFinishing { get; private set; }

		internal FrameLayout Decor => decor ??= new FrameLayout(this) { Id = AppResources.Framework("content") };

		public LayoutInflater LayoutInflater => new LayoutInflater(this);

		public MenuInflater MenuInflater => new MenuInflater(this);

		public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(this);

		public void SetContentView(int layoutResID)
		{
			Decor.RemoveAllViews();
			LayoutInflater.Inflate(layoutResID, Decor, true);
		}

		public View FindViewById(int id) => Decor.FindViewById(id);

		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

		public override void StartActivity(Intent intent) => Host.StartActivity(intent, this, -1);

		public void StartActivityForResult(Intent intent, int requestCode) => Host.StartActivity(intent, this, requestCode);

		/// <summary>Marks the activity finishing now; the host pops it on the main looper.</summary>
		public void Finish()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Host.PostMain(() => Host.Remove(this));
		}

		/// <summary>
		/// Does nothing in this stub; on Android it sets the enter and exit animations for the
		/// transition that follows a start or finish.
		/// </summary>
		public void OverridePendingTransition(int enterAnim, int exitAnim) { }

		public void RunOnUiThread(Action action)
		{
			if (Looper.MainLooper.IsCurrentThread)
				action();
			else
				Host.PostMain(action);
		}

		/// <summary>The stand-in grants every permission; the answer comes back on the main looper.</summary>
		public void RequestPermissions(string[] permissions, int requestCode)
		{
			Host.PostMain(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray()));
		}

		protected virtual void OnCreate(Bundle savedInstanceState) => Callbacks(c => c.OnActivityCreated(this, savedInstanceState));

		protected virtual void OnStart() => Callbacks(c => c.OnActivityStarted(this));

		protected virtual void OnResume() => Callbacks(c => c.OnActivityResumed(this));

		protected virtual void OnPause() => Callbacks(c => c.OnActivityPaused(this));

		protected virtual void OnDestroy() => Callbacks(c => c.OnActivityDestroyed(this));

		protected virtual void OnSaveInstanceState(Bundle outState) => Callbacks(c => c.OnActivitySaveInstanceState(this, outState));

		protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }

		protected virtual void OnNewIntent(Intent intent) { }

		protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

		public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

		public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

		/// <summary>Pops a fragment back stack if one has entries, otherwise finishes.</summary>
		public virtual void OnBackPressed()
		{
			if (SupportFragments?.PopBackStack() == true || fragmentManager?.PopBackStack() == true)
				return;
			Finish();
		}

		void Callbacks(Action<Application.IActivityLifecycleCallbacks> call) => Host.App?.Dispatch(call);

		void Fragments(int state)
		{
			SupportFragments?.DispatchState(state);
			fragmentManager?.DispatchState(state);
		}

		// The host's lifecycle steps, each run only from the stage before it.

		internal void PerformCreate()
		{
			// Always passes null for the saved state, so an activity starts fresh here every time;
			// on Android a recreated activity gets the bundle from its last OnSaveInstanceState,
			// and OnRestoreInstanceState then runs after OnStart.
			OnCreate(null);
			State = Stage.Created;
			Fragments(Android.Support.V4.App.Fragment.ViewCreated);
		}

		internal void PerformStart()
		{
			if (State != Stage.Created)
				return;
			OnStart();
			State = Stage.Started;
			Fragments(Android.Support.V4.App.Fragment.Started);
		}

		internal void PerformResume()
		{
			if (State != Stage.Started)
				return;
			OnResume();
			State = Stage.Resumed;
			Fragments(Android.Support.V4.App.Fragment.Resumed);
			if (OptionsMenu == null)
			{
				OptionsMenu = new Menu();
				OnCreateOptionsMenu(OptionsMenu);
			}
		}

		internal void PerformPause()
		{
			if (State != Stage.Resumed)
				return;
			Fragments(Android.Support.V4.App.Fragment.Started);
			OnPause();
			State = Stage.Started;
		}

		internal void PerformStop()
		{
			if (State != Stage.Started)
				return;
			// The bundle filled here is dropped, unlike on Android, where it is kept to recreate
			// the activity. This stub has no OnStop to override; stopping runs only the save,
			// fragment and lifecycle-callback steps.
			if (!IsFinishing)
				OnSaveInstanceState(new Bundle());
			Fragments(Android.Support.V4.App.Fragment.ViewCreated);
			Callbacks(c => c.OnActivityStopped(this));
			State = Stage.Created;
		}

		internal void PerformDestroy()
		{
			PerformPause();
			PerformStop();
			Fragments(Android.Support.V4.App.Fragment.Initializing);
			OnDestroy();
			State = Stage.Destroyed;
			Dialogs.Clear();
		}

		internal void PerformNewIntent(Intent intent)
		{
			bool resumed = State == Stage.Resumed;
			PerformPause();
			OnNewIntent(intent);
			if (resumed)
				PerformResume();
		}

		internal void PerformResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
	}

	public class Application : Context
	{
		readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks>();

		public Application() { }

		public Application(IntPtr javaReference, JniHandleOwnership transfer) { }

		/// <summary>The running application; before Host.Start a plain one, as every process has.</summary>
		public static Android.Content.Context Context => Host.App ??= new Application();

		public virtual void OnCreate() { }

		public virtual void OnLowMemory() { }

		public virtual void OnTerminate() { }

		public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => callbacks.Add(callback);

		internal void Dispatch(Action<IActivityLifecycleCallbacks> call)
		{
			foreach (var c in callbacks.ToList())
				call(c);
		}

		public interface IActivityLifecycleCallbacks
		{
			void OnActivityCreated(Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed(Activity activity);
			void OnActivityPaused(Activity activity);
			void OnActivityResumed(Activity activity);
			void OnActivitySaveInstanceState(Activity activity, Bundle outState);
			void OnActivityStarted(Activity activity);
			void OnActivityStopped(Activity activity);
		}
	}

	public enum StartCommandResult
	{
		NotSticky = 2,
		Sticky = 1,
	}

	[Flags]
	public enum StartCommandFlags
	{
		None = 0,
	}

	/// <summary>Created by the host on the first start intent, then given every start command.</summary>
	public abstract class Service : Context
	{
		internal int ForegroundId;

		public virtual void OnCreate() { }

		public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

		public abstract IBinder OnBind(Intent intent);

		public virtual void OnDestroy() { }

		public virtual void OnTaskRemoved(Intent rootIntent) { }

		/// <summary>A new id replaces the service's earlier foreground notification, as on Android.</summary>
		public void StartForeground(int id, Notification notification)
		{
			if (ForegroundId != 0 && ForegroundId != id)
				Host.CancelNotification(ForegroundId);
			ForegroundId = id;
			Host.Notify(id, notification);
		}

		/// <summary>A kept notification stays until a later start or stop removes it, or the service is destroyed, as on Android.</summary>
		public void StopForeground(bool removeNotification)
		{
			if (!removeNotification)
				return;
			if (ForegroundId != 0)
				Host.CancelNotification(ForegroundId);
			ForegroundId = 0;
		}

		public void StopSelf() => Host.PostMain(() => Host.StopService(this));
	}
}
