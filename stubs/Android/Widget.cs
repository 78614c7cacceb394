// Stand-in for android.widget: text views, buttons that toggle when tapped, images, progress
// bars, the layouts, lists and spinners over adapters, and toasts printed as one line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.StandIn;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	public class TextView : View
	{
		public TextView(Context context) : base(context) { }

		public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Text = AppResources.Resolve(AttributeSet.Get(attrs, "text")) ?? "";
		}

		public TextView(Context context, IAttributeSet attrs, int defStyle) : this(context, attrs) { }

		public string Text { get; set; } = "";

		public void SetText(string text, BufferType type) => Text = text ?? "";

		public void SetText(int resid) => Text = Resources.GetString(resid);

		/// <summary>
		/// The colour is ignored in this stub, unlike Android, where setTextColor changes the
		/// colour the text is drawn in.
		/// </summary>
		public void SetTextColor(Color color) { }

		/// <summary>
		/// The unit and size are ignored in this stub, unlike Android, where setTextSize changes
		/// the size the text is drawn at.
		/// </summary>
		public void SetTextSize(ComplexUnitType unit, float size) { }

		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>The user presses the keyboard's "done" key after typing.</summary>
		internal void EditorDone() => EditorAction?.Invoke(this, new EditorActionEventArgs(ImeAction.Done));

		internal override string Describe() => Text.Length == 0 ? null : "\"" + Text + "\"";

		public enum BufferType
		{
			Normal = 0,
		}

		public class EditorActionEventArgs : EventArgs
		{
			internal EditorActionEventArgs(ImeAction actionId) { ActionId = actionId; }

			public ImeAction ActionId { get; }

			public bool Handled { get; set; } = true;
		}
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context) { }

		public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }

		internal override string Describe() => "\"" + Text + "\"";
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) { }

		public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	/// <summary>A tap flips Checked before the click is raised, as Android's performClick does.</summary>
	public abstract class CompoundButton : Button
	{
		protected CompoundButton(Context context) : base(context) { }

		protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Checked = AttributeSet.Get(attrs, "checked") == "true";
		}

		public bool Checked { get; set; }

		internal override void PerformClick()
		{
			if (!Enabled)
				return;
			Checked = !Checked;
			base.PerformClick();
		}

		internal override string Describe() => (Checked ? "[x]" : "[ ]") + (Text.Length == 0 ? "" : " \"" + Text + "\"");
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	/// <summary>Shows android:textOn or android:textOff by its state.</summary>
	public class ToggleButton : CompoundButton
	{
		readonly string textOn, textOff;

		public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			textOn = AppResources.Resolve(AttributeSet.Get(attrs, "textOn")) ?? "ON";
			textOff = AppResources.Resolve(AttributeSet.Get(attrs, "textOff")) ?? "OFF";
		}

		internal override string Describe() => (Checked ? "[x] \"" + textOn : "[ ] \"" + textOff) + "\"";
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context) { }

		public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			string src = AttributeSet.Get(attrs, "src");
			if (src != null)
				Drawable = context.Resources.GetDrawable(AppResources.Ref(src));
		}

		public ImageView(Context context, IAttributeSet attrs, int defStyle) : this(context, attrs) { }

		public Drawable Drawable { get; private set; }

		public void SetImageDrawable(Drawable drawable) => Drawable = drawable;

		public void SetImageResource(int resId) => Drawable = Resources.GetDrawable(resId);

		/// <summary>
		/// The filter is ignored in this stub, unlike Android, which tints the drawn image with it.
		/// </summary>
		public void SetColorFilter(ColorFilter filter) { }

		/// <summary>
		/// The colour and mode are ignored here too, whereas Android builds a tint from them.
		/// </summary>
		public void SetColorFilter(Color color, PorterDuff.Mode mode) { }

		/// <summary>
		/// Ignored in this stub, whereas on Android it lets the view resize itself to keep the
		/// drawable's aspect ratio.
		/// </summary>
		public void SetAdjustViewBounds(bool adjustViewBounds) { }

		protected override void OnDraw(Canvas canvas)
		{
			if (Drawable == null)
				return;
			// The drawable is stretched over the whole padded area whatever its proportions,
			// unlike Android, whose default scale type fits it centred and keeps its aspect ratio.
			Drawable.SetBounds(PaddingLeft, PaddingTop, Width - PaddingRight, Height - PaddingBottom);
			Drawable.Draw(canvas);
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context) : base(context) { }

		public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public ImageButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Max = int.Parse(AttributeSet.Get(attrs, "max") ?? "100", CultureInfo.InvariantCulture);
			Progress = int.Parse(AttributeSet.Get(attrs, "progress") ?? "0", CultureInfo.InvariantCulture);
		}

		internal int Max { get; set; }

		public int Progress { get; set; }

		internal override string Describe() => "progress=" + Progress + "/" + Max;
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) { }

		public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context) { }

		public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public FrameLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }

		internal override bool Overlaps => true;
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }

		protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt) { }
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast(string text) { this.text = text; }

		/// <summary>
		/// The context and duration are ignored here, whereas Android keeps the toast on screen for
		/// a short or long time by the duration.
		/// </summary>
		public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

		/// <summary>
		/// Prints one line instead of showing a popup on screen as Android does.
		/// </summary>
		public void Show() => Host.Print("toast: " + text);
	}

	public abstract class BaseAdapter : Java.Lang.Object
	{
		internal event Action Changed;

		public abstract int Count { get; }

		public abstract Java.Lang.Object GetItem(int position);

		public abstract long GetItemId(int position);

		public abstract View GetView(int position, View convertView, ViewGroup parent);

		public void NotifyDataSetChanged() => Changed?.Invoke();
	}

	/// <summary>Rows of plain text: a spinner's android:entries and a dialog's items.</summary>
	internal sealed class StringAdapter : BaseAdapter
	{
		readonly string[] items;

		internal StringAdapter(string[] items) { this.items = items; }

		public override int Count => items.Length;

		public override Java.Lang.Object GetItem(int position) => null;

		public override long GetItemId(int position) => position;

		public override View GetView(int position, View convertView, ViewGroup parent) =>
			new TextView(parent.Context) { Text = items[position] };
	}

	/// <summary>Its children are the adapter's rows, rebuilt whenever the adapter reports a change.</summary>
	public abstract class AdapterView : ViewGroup
	{
		BaseAdapter adapter;

		protected AdapterView(Context context) : base(context) { }

		protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			string entries = AttributeSet.Get(attrs, "entries");
			if (entries != null)
				Adapter = new StringAdapter(AppResources.Array(entries.Substring(entries.IndexOf('/') + 1)).Select(AppResources.Resolve).ToArray());
		}

		public BaseAdapter Adapter
		{
			get => adapter;
			set
			{
				if (adapter != null)
					adapter.Changed -= Rebuild;
				adapter = value;
				if (adapter != null)
					adapter.Changed += Rebuild;
				Rebuild();
			}
		}

		void Rebuild()
		{
			var old = Children.ToList();
			RemoveAllViews();
			// Every row is built at once, unlike Android, which asks the adapter only for the rows
			// on screen; each row is offered the old child at its position for reuse.
			for (int i = 0; i < (adapter?.Count ?? 0); i++)
				AddView(adapter.GetView(i, i < old.Count ? old[i] : null, this));
		}

		public class ItemClickEventArgs : EventArgs
		{
			internal ItemClickEventArgs(View view, int position)
			{
				View = view;
				Position = position;
			}

			public View View { get; }

			public int Position { get; }
		}

		public class ItemSelectedEventArgs : EventArgs
		{
			internal ItemSelectedEventArgs(View view, int position)
			{
				View = view;
				Position = position;
			}

			public View View { get; }

			public int Position { get; }
		}
	}

	public class ListView : AdapterView
	{
		public ListView(Context context) : base(context) { }

		public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		internal void Click(int position)
		{
			var row = GetChildAt(position) ?? throw new ArgumentException("the list has no row " + position);
			ItemClick?.Invoke(this, new ItemClickEventArgs(row, position));
		}
	}

	public class GridView : AdapterView
	{
		public GridView(Context context) : base(context) { }

		public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public GridView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs) { }
	}

	/// <summary>As on Android, the first selection is reported once the spinner is shown.</summary>
	public class Spinner : AdapterView
	{
		bool reported;

		public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }

		internal int SelectedItemPosition { get; private set; }

		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		/// <summary>As on Android: before the first report it sets the entry that report gives; after it, a change is reported.</summary>
		public void SetSelection(int position, bool animate)
		{
			if (!reported)
				SelectedItemPosition = position;
			else
				Select(position);
		}

		internal void Select(int position)
		{
			if (position < 0 || position >= ChildCount)
				throw new ArgumentException("the spinner has no entry " + position);
			bool changed = position != SelectedItemPosition || !reported;
			SelectedItemPosition = position;
			reported = true;
			if (changed)
				ItemSelected?.Invoke(this, new ItemSelectedEventArgs(GetChildAt(position), position));
		}

		internal override void Layout(int left, int top)
		{
			base.Layout(left, top);
			if (!reported && ChildCount > 0)
				Post(() => { if (!reported) Select(SelectedItemPosition); });
		}

		internal override string Describe() => (GetChildAt(SelectedItemPosition) as TextView)?.Describe();
	}
}
