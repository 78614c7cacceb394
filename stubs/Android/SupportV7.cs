// Stand-in for the Android Support Library v7 (appcompat, recyclerview, cardview): AppCompatActivity
// with a toolbar as action bar, the appcompat AlertDialog, the drawer toggle, RecyclerView (every
// row bound at once, updated by the adapter's notifications) and ItemTouchHelper's drag and swipe.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.StandIn;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget.Helper;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App
{
	public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		public ActionBar SupportActionBar { get; private set; }

		/// <summary>The toolbar becomes the action bar and shows the activity's label until a title is set.</summary>
		public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar)
		{
			if (string.IsNullOrEmpty(toolbar.Title))
				toolbar.Title = GetType().GetCustomAttribute<Android.App.ActivityAttribute>()?.Label;
			SupportActionBar = new ActionBar(toolbar);
		}
	}

	public class ActionBar : Java.Lang.Object
	{
		readonly Android.Support.V7.Widget.Toolbar toolbar;

		internal ActionBar(Android.Support.V7.Widget.Toolbar toolbar) { this.toolbar = toolbar; }

		public void SetTitle(int resId) => toolbar.SetTitle(resId);

		/// <summary>
		/// Does nothing in this stub; in appcompat it shows or hides the up arrow on the action
		/// bar.
		/// </summary>
		public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
	}

	/// <summary>
	/// Unlike the appcompat class, which derives from AppCompatDialog and has a Builder of its own,
	/// this one and its Builder derive from the framework's AlertDialog.
	/// </summary>
	public class AlertDialog : Android.App.AlertDialog
	{
		protected AlertDialog(Context context) : base(context) { }

		public new class Builder : Android.App.AlertDialog.Builder
		{
			public Builder(Context context) : base(context) { }
		}
	}

	/// <summary>Tapping the toolbar's navigation button opens or closes the drawer.</summary>
	public class ActionBarDrawerToggle : Java.Lang.Object, DrawerLayout.IDrawerListener
	{
		/// <summary>
		/// The activity and the two content description resources are ignored here; the real toggle
		/// uses those descriptions to announce the drawer opening and closing to accessibility
		/// services.
		/// </summary>
		public ActionBarDrawerToggle(Android.App.Activity activity, DrawerLayout drawerLayout, Android.Support.V7.Widget.Toolbar toolbar, int openDrawerContentDescRes, int closeDrawerContentDescRes)
		{
			toolbar.NavigationHandler = () => drawerLayout.IsOpen = !drawerLayout.IsOpen;
		}

		/// <summary>
		/// Empty in this stub; the real toggle syncs its drawer indicator with whether the drawer
		/// is open.
		/// </summary>
		public void SyncState() { }
	}
}

namespace Android.Support.V7.Widget
{
	public class Toolbar : ViewGroup
	{
		public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Title = AppResources.Resolve(AttributeSet.Get(attrs, "title"));
		}

		public string Title { get; set; }

		public void SetTitle(int resId) => Title = Resources.GetString(resId);

		public event EventHandler<NavigationClickEventArgs> NavigationClick;

		internal Action NavigationHandler;

		/// <summary>A tap on the toolbar is a tap on its navigation button.</summary>
		internal override void PerformClick()
		{
			if (NavigationClick != null)
				NavigationClick(this, new NavigationClickEventArgs());
			else
				NavigationHandler?.Invoke();
		}

		internal override string Describe() => string.IsNullOrEmpty(Title) ? null : "\"" + Title + "\"";

		public class NavigationClickEventArgs : EventArgs { }
	}

	public class CardView : Android.Widget.FrameLayout
	{
		public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class SwitchCompat : Android.Widget.CompoundButton
	{
		public SwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public LinearLayoutManager(Context context) { }
	}

	public class GridLayoutManager : LinearLayoutManager
	{
		public GridLayoutManager(Context context, int spanCount) : base(context) { }
	}

	public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
	{
		public const int Vertical = 1;

		public StaggeredGridLayoutManager(int spanCount, int orientation) { }
	}

	/// <summary>Its children are one view holder's item view per adapter position, in order.</summary>
	public class RecyclerView : ViewGroup
	{
		readonly List<ViewHolder> holders = new List<ViewHolder>();
		Adapter adapter;
		internal ItemTouchHelper TouchHelper;

		public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public void SetAdapter(Adapter value)
		{
			if (adapter != null)
				adapter.Recycler = null;
			adapter = value;
			adapter.Recycler = this;
			foreach (var holder in holders.ToList())
				Drop(holder);
			DataSetChanged();
		}

		/// <summary>
		/// The layout manager is ignored and rows are stacked as in any ViewGroup here; a real
		/// RecyclerView lays out no rows until it has one.
		/// </summary>
		public void SetLayoutManager(LayoutManager layout) { }

		public void SetItemAnimator(ItemAnimator animator) { }

		internal View Row(int position) => position >= 0 && position < holders.Count ? holders[position].ItemView : null;

		internal ViewHolder Holder(int position) => holders[position];

		internal ViewHolder HolderAt(float y) => holders.FirstOrDefault(h => y >= h.ItemView.Top && y < h.ItemView.Top + h.ItemView.Height);

		internal override bool DispatchTouch(MotionEvent e) => TouchHelper?.OnTouch(e) == true || base.DispatchTouch(e);

		ViewHolder Create(int position)
		{
			var holder = adapter.OnCreateViewHolder(this, 0);
			holders.Insert(position, holder);
			AddView(holder.ItemView, position);
			return holder;
		}

		void Drop(ViewHolder holder)
		{
			holders.Remove(holder);
			RemoveView(holder.ItemView);
		}

		void Bind(int position)
		{
			var holder = holders[position];
			holder.LayoutPosition = position;
			adapter.OnBindViewHolder(holder, position);
		}

		void Renumber()
		{
			for (int i = 0; i < holders.Count; i++)
				holders[i].LayoutPosition = i;
		}

		/// <summary>
		/// Every row gets a holder and is bound at once; the real RecyclerView creates and binds
		/// holders only for rows on screen and reuses them as it scrolls.
		/// </summary>
		internal void DataSetChanged()
		{
			while (holders.Count > adapter.ItemCount)
				Drop(holders[holders.Count - 1]);
			while (holders.Count < adapter.ItemCount)
				Create(holders.Count);
			for (int i = 0; i < holders.Count; i++)
				Bind(i);
		}

		internal void ItemChanged(int position) => Bind(position);

		internal void ItemInserted(int position)
		{
			Create(position);
			Renumber();
			Bind(position);
		}

		internal void ItemRemoved(int position)
		{
			Drop(holders[position]);
			Renumber();
		}

		internal void ItemMoved(int from, int to)
		{
			var holder = holders[from];
			Drop(holder);
			holders.Insert(to, holder);
			AddView(holder.ItemView, to);
			Renumber();
		}

		public abstract class Adapter : Java.Lang.Object
		{
			internal RecyclerView Recycler;

			public abstract int ItemCount { get; }

			public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

			public abstract void OnBindViewHolder(ViewHolder holder, int position);

			public void NotifyDataSetChanged() => Recycler?.DataSetChanged();

			public void NotifyItemChanged(int position) => Recycler?.ItemChanged(position);

			public void NotifyItemInserted(int position) => Recycler?.ItemInserted(position);

			public void NotifyItemRemoved(int position) => Recycler?.ItemRemoved(position);

			public void NotifyItemMoved(int fromPosition, int toPosition) => Recycler?.ItemMoved(fromPosition, toPosition);
		}

		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder(View itemView) { ItemView = itemView; }

			internal View ItemView { get; }

			public int LayoutPosition { get; internal set; } = -1;

			public bool IsRecyclable { get; set; } = true;
		}

		public abstract class LayoutManager : Java.Lang.Object { }

		public abstract class ItemAnimator : Java.Lang.Object { }
	}
}

namespace Android.Support.V7.Widget.Helper
{
	/// <summary>
	/// Drags and swipes rows of a RecyclerView from the touches given to it: a drag (started by
	/// StartDrag or a long press) moves the row to the row under the finger through Callback.OnMove;
	/// a sideways move of more than half the width swipes the row away through Callback.OnSwiped.
	/// </summary>
	public class ItemTouchHelper : Java.Lang.Object
	{
		public const int Up = 1, Down = 2, Left = 4, Right = 8, Start = 16, End = 32;
		public const int ActionStateIdle = 0, ActionStateSwipe = 1, ActionStateDrag = 2;
		const long LongPressMillis = 500;

		readonly Callback callback;
		RecyclerView recycler;
		RecyclerView.ViewHolder touched, dragging;
		float downX, lastX;
		int touches;

		public ItemTouchHelper(Callback callback) { this.callback = callback; }

		public void AttachToRecyclerView(RecyclerView recyclerView)
		{
			recycler = recyclerView;
			recycler.TouchHelper = this;
		}

		public void StartDrag(RecyclerView.ViewHolder viewHolder)
		{
			if ((callback.GetMovementFlags(recycler, viewHolder) >> 16 & 0xFF) == 0)
				return;
			dragging = viewHolder;
			callback.OnSelectedChanged(viewHolder, ActionStateDrag);
		}

		internal bool OnTouch(MotionEvent e)
		{
			switch (e.Action)
			{
				case MotionEventActions.Down:
					touched = recycler.HolderAt(e.GetY());
					downX = lastX = e.GetX();
					int touch = ++touches;
					if (touched != null && callback.IsLongPressDragEnabled)
						Android.OS.Looper.MainLooper.Post(() => { if (touch == touches && dragging == null && Math.Abs(lastX - downX) < 1) StartDrag(touched); }, LongPressMillis);
					return dragging != null;
				case MotionEventActions.Move:
					lastX = e.GetX();
					// The dragged row passes the rows between, one OnMove each, as a finger does.
					int to = recycler.HolderAt(e.GetY())?.LayoutPosition ?? -1;
					while (dragging != null && to >= 0 && dragging.LayoutPosition != to)
					{
						int from = dragging.LayoutPosition;
						if (!callback.OnMove(recycler, dragging, recycler.Holder(from + Math.Sign(to - from))) || dragging.LayoutPosition == from)
							break;
					}
					return dragging != null || touched != null;
				default:
					touches++;
					if (dragging == null && touched != null && callback.IsItemViewSwipeEnabled && Math.Abs(e.GetX() - downX) > recycler.Width / 2f
						&& (callback.GetMovementFlags(recycler, touched) >> 8 & (e.GetX() > downX ? Right | End : Left | Start)) != 0)
						callback.OnSwiped(touched, e.GetX() > downX ? End : Start);
					if (dragging != null)
					{
						callback.OnSelectedChanged(null, ActionStateIdle);
						callback.ClearView(recycler, dragging);
					}
					bool handled = dragging != null || touched != null;
					dragging = touched = null;
					return handled;
			}
		}

		public abstract class Callback : Java.Lang.Object
		{
			public abstract int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder);

			public abstract bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target);

			public abstract void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction);

			public virtual bool IsLongPressDragEnabled => true;

			public virtual bool IsItemViewSwipeEnabled => true;

			public virtual void OnSelectedChanged(RecyclerView.ViewHolder viewHolder, int actionState) { }

			public virtual void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder) { }

			/// <summary>Swipe directions in the low byte, drag directions in the third, as Android packs them.</summary>
			public static int MakeMovementFlags(int dragFlags, int swipeFlags) => (swipeFlags | dragFlags) | swipeFlags << 8 | dragFlags << 16;
		}
	}
}
