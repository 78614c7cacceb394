// Stand-in for the Android Support Library v4: fragments whose lifecycle follows their host
// (activity or parent fragment) through a fragment manager with transactions and a back stack,
// dialog fragments, FragmentActivity, ContextCompat/ResourcesCompat, DrawerLayout and ViewPager.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.StandIn;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
	public class Fragment : Java.Lang.Object
	{
		// The fragment states, in order; a fragment moves one step at a time towards its manager's.
		internal const int Initializing = 0, Created = 1, ViewCreated = 2, Started = 3, Resumed = 4;

		internal int State;
		internal FragmentManager Manager;
		internal int ContainerId;
		FragmentManager children;

		public FragmentActivity Activity => Manager?.Activity as FragmentActivity;

		public Context Context => Manager?.Activity;

		public Bundle Arguments { get; set; }

		public bool IsAdded => Manager != null && Manager.Added.Contains(this);

		internal Android.Views.View View;

		public FragmentManager ChildFragmentManager => children ??= new FragmentManager(Manager?.Activity, this);

		internal FragmentManager Children => children;

		internal void ForgetChildren() => children = null;

		/// <summary>
		/// A fragment with no manager gets a NullReferenceException in this stub; Android throws
		/// IllegalStateException for a fragment that is not attached to an activity.
		/// </summary>
		public void StartActivity(Intent intent) => Activity.StartActivity(intent);

		public virtual void OnAttach(Context context) { }

		public virtual void OnCreate(Bundle savedInstanceState) { }

		public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

		public virtual void OnResume() { }

		public virtual void OnPause() { }

		/// <summary>
		/// Only OnAttach, OnCreate, OnCreateView, OnResume, OnPause and OnDestroyView are called by
		/// this stub; Android also calls OnViewCreated, OnStart, OnStop, OnDestroy and OnDetach.
		/// </summary>
		public virtual void OnDestroyView() { }
	}

	/// <summary>Its dialog is made when the fragment gets its view, shown when it starts; dismissing it removes the fragment.</summary>
	public class DialogFragment : Fragment
	{
		internal Android.App.Dialog Dialog;

		public virtual Android.App.Dialog OnCreateDialog(Bundle savedInstanceState) => new Android.App.Dialog(Activity);

		public int Show(FragmentTransaction transaction, string tag) => transaction.Add(this, tag).Commit();
	}

	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		internal readonly List<(int Container, Fragment Fragment)> Adds = new List<(int, Fragment)>();
		// The fragments that a replace took out, noted when it runs, for popping it.
		internal readonly List<(int Container, Fragment Fragment)> Removed = new List<(int, Fragment)>();
		internal bool Replaces, BackStack;

		internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

		/// <summary>
		/// The tag is dropped in this stub; on Android, FindFragmentByTag can later find the
		/// fragment by it.
		/// </summary>
		public FragmentTransaction Add(Fragment fragment, string tag)
		{
			Adds.Add((0, fragment));
			return this;
		}

		public FragmentTransaction Replace(int containerViewId, Fragment fragment)
		{
			Adds.Add((containerViewId, fragment));
			Replaces = true;
			return this;
		}

		public FragmentTransaction AddToBackStack(string name)
		{
			BackStack = true;
			return this;
		}

		/// <summary>
		/// The animations are ignored in this stub; fragments appear and disappear at once.
		/// </summary>
		public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;

		/// <summary>Runs on the main looper after the current message, as on Android.</summary>
		public int Commit()
		{
			manager.Enqueue(this);
			// Always 0 in this stub; Android gives the back-stack entry's id, or a negative number
			// when AddToBackStack was not called.
			return 0;
		}
	}

	public class FragmentManager : Java.Lang.Object
	{
		internal readonly Android.App.Activity Activity;
		readonly Fragment parent;
		internal readonly List<Fragment> Added = new List<Fragment>();
		readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
		readonly List<FragmentTransaction> pending = new List<FragmentTransaction>();
		int state;

		internal FragmentManager(Android.App.Activity activity, Fragment parent)
		{
			Activity = activity;
			this.parent = parent;
			state = parent?.State ?? StateOf(activity);
		}

		static int StateOf(Android.App.Activity activity) => activity.State switch
		{
			Android.App.Activity.Stage.Created => Fragment.ViewCreated,
			Android.App.Activity.Stage.Started => Fragment.Started,
			Android.App.Activity.Stage.Resumed => Fragment.Resumed,
			_ => Fragment.Initializing,
		};

		public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

		public bool ExecutePendingTransactions()
		{
			bool any = pending.Count > 0;
			while (pending.Count > 0)
			{
				var transaction = pending[0];
				pending.RemoveAt(0);
				Run(transaction);
			}
			return any;
		}

		internal void Enqueue(FragmentTransaction transaction)
		{
			pending.Add(transaction);
			Host.PostMain(() => ExecutePendingTransactions());
		}

		void Run(FragmentTransaction transaction)
		{
			foreach (var (container, fragment) in transaction.Adds)
			{
				if (transaction.Replaces)
					foreach (var old in Added.Where(f => f.ContainerId == container && f != fragment).ToList())
					{
						transaction.Removed.Add((container, old));
						Take(old, transaction.BackStack ? Fragment.Created : Fragment.Initializing);
					}
				if (!Added.Contains(fragment))
					Put(fragment, container);
			}
			if (transaction.BackStack)
				backStack.Add(transaction);
		}

		/// <summary>Undoes the last back-stack transaction; false when there is none.</summary>
		internal bool PopBackStack()
		{
			if (backStack.Count == 0)
				return false;
			var transaction = backStack[backStack.Count - 1];
			backStack.RemoveAt(backStack.Count - 1);
			foreach (var (_, fragment) in transaction.Adds)
				Take(fragment, backStack.Any(t => t.Removed.Any(r => r.Fragment == fragment)) ? Fragment.Created : Fragment.Initializing);
			foreach (var (container, fragment) in transaction.Removed)
				Put(fragment, container);
			return true;
		}

		void Put(Fragment fragment, int container)
		{
			fragment.Manager = this;
			fragment.ContainerId = container;
			Added.Add(fragment);
			MoveTo(fragment, state);
		}

		void Take(Fragment fragment, int to)
		{
			Added.Remove(fragment);
			MoveTo(fragment, to);
		}

		internal void DispatchState(int to)
		{
			state = to;
			foreach (var fragment in Added.ToList())
				MoveTo(fragment, to);
		}

		void MoveTo(Fragment f, int to)
		{
			while (f.State < to)
				switch (f.State)
				{
					case Fragment.Initializing:
						f.Manager = this;
						f.OnAttach(Activity);
						f.OnCreate(null);
						f.State = Fragment.Created;
						break;
					case Fragment.Created:
						CreateView(f);
						f.State = Fragment.ViewCreated;
						f.Children?.DispatchState(Fragment.ViewCreated);
						break;
					case Fragment.ViewCreated:
						// As Fragment.performStart and performResume do, a child transaction committed
						// before runs first.
						f.Children?.ExecutePendingTransactions();
						f.State = Fragment.Started;
						f.Children?.DispatchState(Fragment.Started);
						(f as DialogFragment)?.Dialog?.Show();
						break;
					case Fragment.Started:
						f.Children?.ExecutePendingTransactions();
						f.OnResume();
						f.State = Fragment.Resumed;
						f.Children?.DispatchState(Fragment.Resumed);
						break;
				}
			while (f.State > to)
				switch (f.State)
				{
					case Fragment.Resumed:
						f.Children?.DispatchState(Fragment.Started);
						f.OnPause();
						f.State = Fragment.Started;
						break;
					case Fragment.Started:
						f.Children?.DispatchState(Fragment.ViewCreated);
						f.State = Fragment.ViewCreated;
						break;
					case Fragment.ViewCreated:
						f.Children?.DispatchState(Fragment.Created);
						f.OnDestroyView();
						f.View?.ParentGroup?.RemoveView(f.View);
						f.View = null;
						if (f is DialogFragment dialogFragment)
							dialogFragment.Dialog?.Dismiss();
						f.State = Fragment.Created;
						break;
					case Fragment.Created:
						f.Children?.DispatchState(Fragment.Initializing);
						f.ForgetChildren();
						f.Manager = null;
						f.State = Fragment.Initializing;
						break;
				}
		}

		void CreateView(Fragment f)
		{
			if (f is DialogFragment dialogFragment)
			{
				var dialog = dialogFragment.Dialog = dialogFragment.OnCreateDialog(null);
				dialog.Dismissed += () => Host.PostMain(() => { if (Added.Contains(f)) Take(f, Fragment.Initializing); });
				return;
			}
			var container = f.ContainerId == 0 ? null
				: (parent == null ? Activity.FindViewById(f.ContainerId) : parent.View?.FindViewById(f.ContainerId)) as ViewGroup
				?? throw new ArgumentException("No view found for id 0x" + f.ContainerId.ToString("x") + " (" + AppResources.Name("Id", f.ContainerId) + ") for fragment " + f.GetType().Name);
			f.View = f.OnCreateView(new LayoutInflater(Activity), container, null);
			if (f.View != null)
				container?.AddView(f.View);
		}
	}

	public class FragmentActivity : Android.App.Activity
	{
		public FragmentManager SupportFragmentManager => SupportFragments ??= new FragmentManager(this, null);
	}
}

namespace Android.Support.V4.Content
{
	public static class ContextCompat
	{
		public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
	}
}

namespace Android.Support.V4.Content.Res
{
	public static class ResourcesCompat
	{
		/// <summary>
		/// The theme is ignored in this stub; on Android it resolves themed attributes in the
		/// drawable.
		/// </summary>
		public static Drawable GetDrawable(Resources res, int id, Resources.Theme theme) => res.GetDrawable(id);
	}
}

namespace Android.Support.V4.Widget
{
	/// <summary>Its first child is the content; the others are drawers, shown only while it is open.</summary>
	public class DrawerLayout : ViewGroup
	{
		public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

		internal bool IsOpen { get; set; }

		/// <summary>
		/// The listener is dropped in this stub and never called; on Android it hears the drawer
		/// sliding, opening and closing.
		/// </summary>
		public void SetDrawerListener(IDrawerListener listener) { }

		public void CloseDrawers() => IsOpen = false;

		internal override IEnumerable<Android.Views.View> ShownChildren => base.ShownChildren.Where(c => IsOpen || c == GetChildAt(0));

		public interface IDrawerListener { }
	}
}

namespace Android.Support.V4.View
{
	public class ViewPager : Android.Views.ViewGroup
	{
		public ViewPager(Context context) : base(context) { }

		public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}
}
