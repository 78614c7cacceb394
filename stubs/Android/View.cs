// Stand-in for android.view.View and ViewGroup: a tree of views that keep their state, raise Click
// and Touch when the host taps or touches them, and get a simple layout (children stacked top to
// bottom) and a draw pass when the host shows a frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.StandIn;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 0x40000000,
		AtMost = int.MinValue,
	}

	public interface IViewParent
	{
		void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
	}

	public class View : Java.Lang.Object
	{
		ViewGroup parent;
		Animations.Animation animation;

		public View(Context context) { Context = context; }

		public View(Context context, IAttributeSet attrs) : this(context)
		{
			string id = AttributeSet.Get(attrs, "id");
			if (id != null)
				Id = AppResources.Ref(id);
			Visibility = AttributeSet.Get(attrs, "visibility") switch { "gone" => ViewStates.Gone, "invisible" => ViewStates.Invisible, _ => ViewStates.Visible };
			Enabled = AttributeSet.Get(attrs, "enabled") != "false";
			NotClickable = AttributeSet.Get(attrs, "clickable") == "false";
			LayoutParameters = new ViewGroup.LayoutParams(Size(AttributeSet.Get(attrs, "layout_width")), Size(AttributeSet.Get(attrs, "layout_height")));
			int padding = Size(AttributeSet.Get(attrs, "padding"), 0);
			PaddingLeft = Size(AttributeSet.Get(attrs, "paddingLeft"), padding);
			PaddingTop = Size(AttributeSet.Get(attrs, "paddingTop"), padding);
			PaddingRight = Size(AttributeSet.Get(attrs, "paddingRight"), padding);
			PaddingBottom = Size(AttributeSet.Get(attrs, "paddingBottom"), padding);
		}

		/// <summary>
		/// The style attribute is ignored here; the real constructor applies defaults from that
		/// theme attribute.
		/// </summary>
		public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }

		/// <summary>A layout size in pixels: match_parent, wrap_content, or a dimension such as 48dp.</summary>
		internal int Size(string value, int otherwise = ViewGroup.LayoutParams.WrapContent)
		{
			value = AppResources.Resolve(value);
			if (value == null)
				return otherwise;
			if (value == "match_parent" || value == "fill_parent")
				return ViewGroup.LayoutParams.MatchParent;
			if (value == "wrap_content")
				return ViewGroup.LayoutParams.WrapContent;
			string number = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
			if (number.Length == 0)
				return otherwise;
			float scale = value.EndsWith("px", StringComparison.Ordinal) ? 1 : Resources.DisplayMetrics.Density;
			// Every unit but px is scaled by display density here, so sp ignores the user's font
			// scale and pt, in and mm are not converted by their own factors as Android does.
			return (int)(float.Parse(number, CultureInfo.InvariantCulture) * scale);
		}

		public Context Context { get; }

		public Resources Resources => Context.Resources;

		public int Id { get; set; }

		public IViewParent Parent => parent;

		public ViewStates Visibility { get; set; }

		public bool Enabled { get; set; } = true;

		public bool Focusable { get; set; }

		public bool FocusableInTouchMode { get; set; }

		public bool Selected { get; set; }

		public Java.Lang.Object Tag { get; set; }

		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		public Drawable Background { get; set; }

		public float Elevation { get; set; }

		public float ScaleX { get; set; } = 1;

		public float ScaleY { get; set; } = 1;

		public float PivotX { get; set; }

		public float PivotY { get; set; }

		public int PaddingLeft { get; private set; }

		public int PaddingTop { get; private set; }

		public int PaddingRight { get; private set; }

		public int PaddingBottom { get; private set; }

		public int MeasuredWidth { get; private set; }

		public int MeasuredHeight { get; private set; }

		public int Width { get; private set; }

		public int Height { get; private set; }

		internal int Left, Top;
		internal float TranslationX, TranslationY;

		public void SetX(float x) => TranslationX = x - Left;

		public void SetY(float y) => TranslationY = y - Top;

		public event EventHandler Click;

		/// <summary>The host's taps are short; nothing long-presses a view here.</summary>
		public event EventHandler<LongClickEventArgs> LongClick;

		public event EventHandler<TouchEventArgs> Touch;

		internal bool Clickable => Click != null;

		/// <summary>The layout says android:clickable="false": the view only shows its state.</summary>
		internal readonly bool NotClickable;

		/// <summary>What the host does for a tap: a click on an enabled view.</summary>
		internal virtual void PerformClick()
		{
			if (Enabled)
				Click?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>The state the host prints for this view, or null.</summary>
		internal virtual string Describe() => null;

		internal virtual bool DispatchTouch(MotionEvent e)
		{
			if (Touch != null)
			{
				var args = new TouchEventArgs(true, e);
				Touch(this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent(e);
		}

		public virtual bool OnTouchEvent(MotionEvent e)
		{
			// A disabled view, or one with no Click handler, returns false here; on Android a
			// disabled view that is clickable still consumes the touch, only without acting on it.
			if (!Enabled || !Clickable)
				return false;
			if (e.Action == MotionEventActions.Up)
				PerformClick();
			return true;
		}

		internal void SetParent(ViewGroup group) => parent = group;

		internal ViewGroup ParentGroup => parent;

		public View FindViewById(int id) => Find(id);

		public T FindViewById<T>(int id) where T : View => (T)Find(id);

		internal virtual View Find(int id) => Id == id ? this : null;

		public bool Post(Action action)
		{
			Host.PostMain(action);
			// Always true in this stub; the real call returns false when the message queue cannot
			// take the action.
			return true;
		}

		public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

		/// <summary>Takes the size the spec allows; a view with no fixed size is one 48dp row high.</summary>
		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) =>
			SetMeasuredDimension(DefaultSize(widthMeasureSpec), DefaultSize(heightMeasureSpec));

		int DefaultSize(int spec)
		{
			int row = (int)(48 * Resources.DisplayMetrics.Density), size = MeasureSpec.GetSize(spec);
			switch (MeasureSpec.GetMode(spec))
			{
				case MeasureSpecMode.Exactly: return size;
				// This differs from Android's View.getDefaultSize, which gives the full spec size
				// for AtMost as well as Exactly.
				case MeasureSpecMode.AtMost: return Math.Min(size, row);
				default: return row;
			}
		}

		protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		internal virtual void Layout(int left, int top)
		{
			Left = left;
			Top = top;
			Width = MeasuredWidth;
			Height = MeasuredHeight;
		}

		public virtual void Draw(Canvas canvas)
		{
			if (Background != null)
			{
				Background.SetBounds(0, 0, Width, Height);
				Background.Draw(canvas);
			}
			OnDraw(canvas);
			DispatchDraw(canvas);
		}

		protected virtual void OnDraw(Canvas canvas) { }

		internal virtual void DispatchDraw(Canvas canvas) { }

		/// <summary>
		/// Empty here; on Android this schedules a redraw of the view.
		/// </summary>
		public void Invalidate() { }

		/// <summary>
		/// Empty here; on Android it marks the view for a new measure and layout pass.
		/// </summary>
		public void RequestLayout() { }

		public void ClearFocus() { }

		public void StartAnimation(Animations.Animation animation)
		{
			ClearAnimation();
			this.animation = animation;
			animation.Start();
		}

		public void ClearAnimation()
		{
			animation?.Cancel();
			animation = null;
		}

		public static class MeasureSpec
		{
			const int ModeMask = 0x3 << 30;

			public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);

			public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;

			public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);
		}

		public interface IOnTouchListener
		{
			bool OnTouch(View v, MotionEvent e);
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs(bool handled, MotionEvent e)
			{
				Handled = handled;
				Event = e;
			}

			public bool Handled { get; set; }

			public MotionEvent Event { get; }
		}

		public class LongClickEventArgs : EventArgs
		{
			public bool Handled { get; set; }
		}
	}

	public class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View>();

		public ViewGroup(Context context) : base(context) { }

		public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public ViewGroup(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

		public int ChildCount => children.Count;

		public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

		public void AddView(View child) => AddView(child, -1);

		public void AddView(View child, int index)
		{
			if (child.Parent != null)
				throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.SetParent(this);
			child.LayoutParameters ??= new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
			children.Insert(index < 0 ? children.Count : index, child);
		}

		internal void RemoveView(View child)
		{
			if (children.Remove(child))
				child.SetParent(null);
		}

		internal void RemoveAllViews()
		{
			foreach (var child in children.ToList())
				RemoveView(child);
		}

		/// <summary>
		/// Ignored here; on Android it stops ancestors from taking over the rest of the touch
		/// stream.
		/// </summary>
		public void RequestDisallowInterceptTouchEvent(bool disallowIntercept) { }

		internal IReadOnlyList<View> Children => children;

		/// <summary>The children a user sees (a closed drawer hides its drawers).</summary>
		internal virtual IEnumerable<View> ShownChildren => children.Where(c => c.Visibility == ViewStates.Visible);

		internal override View Find(int id) => base.Find(id) ?? children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);

		/// <summary>Children stacked top to bottom, unless Overlaps (a frame puts them all at the top).</summary>
		internal virtual bool Overlaps => false;

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = MeasureSpec.GetSize(widthMeasureSpec), height = MeasureSpec.GetSize(heightMeasureSpec), used = 0;
			foreach (var child in children.Where(c => c.Visibility != ViewStates.Gone))
			{
				child.Measure(ChildSpec(child.LayoutParameters?.Width, width), ChildSpec(child.LayoutParameters?.Height, height));
				used = Overlaps ? Math.Max(used, child.MeasuredHeight) : used + child.MeasuredHeight;
			}
			SetMeasuredDimension(width, MeasureSpec.GetMode(heightMeasureSpec) == MeasureSpecMode.Exactly ? height : Math.Min(used, height));
		}

		static int ChildSpec(int? size, int parent) =>
			size >= 0 ? MeasureSpec.MakeMeasureSpec(size.Value, MeasureSpecMode.Exactly)
			: size == LayoutParams.MatchParent ? MeasureSpec.MakeMeasureSpec(parent, MeasureSpecMode.Exactly)
			: MeasureSpec.MakeMeasureSpec(parent, MeasureSpecMode.AtMost);

		internal override void Layout(int left, int top)
		{
			base.Layout(left, top);
			int y = 0;
			foreach (var child in children.Where(c => c.Visibility != ViewStates.Gone))
			{
				child.Layout(0, Overlaps ? 0 : y);
				y += child.MeasuredHeight;
			}
		}

		internal override void DispatchDraw(Canvas canvas)
		{
			foreach (var child in ShownChildren)
			{
				canvas.Save();
				// Only the offset is applied; ScaleX, ScaleY, the pivots and Elevation do not
				// change what is drawn, as they would on Android.
				canvas.Translate(child.Left + child.TranslationX, child.Top + child.TranslationY);
				child.Draw(canvas);
				canvas.Restore();
			}
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams(int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }

			public int Height { get; set; }
		}
	}

	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	/// <summary>One pointer at a position in the pixels of the view it is given to.</summary>
	public sealed class MotionEvent : Java.Lang.Object
	{
		readonly float x, y;

		internal MotionEvent(MotionEventActions action, float x, float y)
		{
			Action = action;
			this.x = x;
			this.y = y;
		}

		public MotionEventActions Action { get; }

		public int PointerCount => 1;

		public int GetPointerId(int pointerIndex) => 0;

		public int FindPointerIndex(int pointerId) => pointerId == 0 ? 0 : -1;

		public float GetX() => x;

		public float GetX(int pointerIndex) => x;

		public float GetY() => y;

		public float GetY(int pointerIndex) => y;
	}
}
