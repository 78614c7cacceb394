// Stand-in for the Android Support Design library: floating action buttons, snackbars (printed as
// one line), the app bar, and the navigation drawer and bottom navigation, whose menu items are
// shown as child views with the items' ids so that the host can tap them.
using System;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.StandIn;
using Android.Support.Design.Internal;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.Design.Widget
{
	public class FloatingActionButton : ImageButton
	{
		public FloatingActionButton(Context context) : base(context) { }

		public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public FloatingActionButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

		public ColorStateList BackgroundTintList { get; set; }
	}

	public class Snackbar : Java.Lang.Object
	{
		public const int LengthShort = -1;
		public const int LengthLong = 0;
		readonly string text;

		Snackbar(string text) { this.text = text; }

		/// <summary>
		/// The view and duration are ignored in this stub; Android shows the bar over the view for
		/// the given length of time.
		/// </summary>
		public static Snackbar Make(View view, string text, int duration) => new Snackbar(text);

		public void Show() => Host.Print("snackbar: " + text);
	}

	public class AppBarLayout : LinearLayout
	{
		public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

		/// <summary>
		/// Does nothing in this stub; on Android it expands or collapses the app bar.
		/// </summary>
		public void SetExpanded(bool expanded) { }
	}

	/// <summary>The drawer's menu (app:menu): one tappable text view per item.</summary>
	public class NavigationView : FrameLayout
	{
		public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			foreach (var item in MenuInflater.Load(AttributeSet.Get(attrs, "menu")).Items)
			{
				var row = new TextView(context) { Id = item.ItemId, Text = item.Title };
				row.Click += (s, e) => NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs(item));
				AddView(row);
			}
		}

		public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

		public class NavigationItemSelectedEventArgs : EventArgs
		{
			internal NavigationItemSelectedEventArgs(IMenuItem item) { MenuItem = item; }

			public IMenuItem MenuItem { get; }
		}
	}

	/// <summary>Its child is a BottomNavigationMenuView holding one item view per menu item (app:menu).</summary>
	public class BottomNavigationView : FrameLayout
	{
		public BottomNavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			var menuView = new BottomNavigationMenuView(context);
			foreach (var item in MenuInflater.Load(AttributeSet.Get(attrs, "menu")).Items)
				menuView.AddView(new BottomNavigationItemView(context, item, this));
			AddView(menuView);
			if (menuView.ChildCount > 0 && !menuView.Children.Cast<BottomNavigationItemView>().Any(v => v.ItemData.IsChecked))
				((BottomNavigationItemView)menuView.GetChildAt(0)).SetChecked(true);
		}

		public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

		/// <summary>A handled selection (the default) checks the item and unchecks the others.</summary>
		internal void Select(BottomNavigationItemView itemView)
		{
			var args = new NavigationItemSelectedEventArgs(itemView.ItemData);
			NavigationItemSelected?.Invoke(this, args);
			if (!args.Handled)
				return;
			foreach (var other in ((ViewGroup)GetChildAt(0)).Children.OfType<BottomNavigationItemView>())
				other.SetChecked(other == itemView);
		}

		public class NavigationItemSelectedEventArgs : EventArgs
		{
			internal NavigationItemSelectedEventArgs(IMenuItem item) { Item = item; }

			public IMenuItem Item { get; }

			public bool Handled { get; set; } = true;
		}
	}
}

namespace Android.Support.Design.Internal
{
	public class BottomNavigationMenuView : ViewGroup
	{
		bool mShiftingMode = true;

		internal BottomNavigationMenuView(Context context) : base(context) { }

		/// <summary>
		/// Empty in this stub; Android rebuilds the item views from the menu here.
		/// </summary>
		public void UpdateMenuView() { }
	}

	public class BottomNavigationItemView : FrameLayout
	{
		readonly Android.Support.Design.Widget.BottomNavigationView navigation;

		internal BottomNavigationItemView(Context context, MenuItem item, Android.Support.Design.Widget.BottomNavigationView navigation) : base(context)
		{
			Id = item.ItemId;
			ItemData = item;
			this.navigation = navigation;
		}

		public IMenuItem ItemData { get; }

		/// <summary>
		/// Ignored in this stub; on Android it switches the item's shifting animation and label
		/// display.
		/// </summary>
		public void SetShiftingMode(bool enabled) { }

		public void SetChecked(bool @checked) => ((MenuItem)ItemData).IsChecked = @checked;

		internal override void PerformClick()
		{
			if (Enabled)
				navigation.Select(this);
		}

		internal override string Describe() => (ItemData.IsChecked ? "[x]" : "[ ]") + " \"" + ((MenuItem)ItemData).Title + "\"";
	}
}
