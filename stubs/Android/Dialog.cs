// Stand-in for android.app's Dialog, AlertDialog and the framework DialogFragment/FragmentManager:
// a shown dialog is printed as one line and becomes the top window, whose views (title, message,
// items, custom view, buttons with the platform ids button1/2/3) the host can tap.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.StandIn;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public class Dialog : Java.Lang.Object
	{
		public Dialog(Context context) { Context = context; }

		internal Context Context { get; }

		internal bool IsShowing { get; private set; }

		internal bool Cancelable = true;

		internal Activity Owner;

		/// <summary>The dialog's window: its views, built when it is shown.</summary>
		internal LinearLayout Window;

		internal event Action Dismissed;

		internal virtual string Describe() => GetType().Name;

		internal virtual void Build(LinearLayout window) { }

		/// <summary>Shows the dialog on the main thread (posted there when called from another).</summary>
		public void Show()
		{
			if (!Android.OS.Looper.MainLooper.IsCurrentThread)
			{
				Host.PostMain(Show);
				return;
			}
			if (IsShowing)
				return;
			// A context that is not an activity falls back to the top activity here, while Android
			// throws WindowManager.BadTokenException when a dialog has no activity window.
			Owner = Context as Activity ?? Host.TopActivity ?? throw new InvalidOperationException("Unable to add window -- no activity is shown");
			Window = new LinearLayout(Owner);
			Build(Window);
			IsShowing = true;
			Owner.Dialogs.Add(this);
			Host.Print("dialog: " + Describe());
		}

		public void Dismiss()
		{
			if (!Android.OS.Looper.MainLooper.IsCurrentThread)
			{
				Host.PostMain(Dismiss);
				return;
			}
			if (!IsShowing)
				return;
			IsShowing = false;
			Owner.Dialogs.Remove(this);
			Dismissed?.Invoke();
		}
	}

	public class AlertDialog : Dialog
	{
		string title, message;
		string[] items;
		EventHandler<DialogClickEventArgs> itemHandler;
		View custom;
		readonly (string Text, EventHandler<DialogClickEventArgs> Handler)[] buttons = new (string, EventHandler<DialogClickEventArgs>)[3];

		protected AlertDialog(Context context) : base(context) { }

		internal override string Describe()
		{
			var parts = new List<string> { title, message };
			if (items != null) parts.Add(string.Join(", ", items));
			parts.AddRange(buttons.Where(b => b.Text != null).Select(b => "[" + b.Text + "]"));
			return string.Join(" | ", parts.Where(p => !string.IsNullOrEmpty(p)));
		}

		internal override void Build(LinearLayout window)
		{
			if (title != null) window.AddView(new TextView(Context) { Id = AppResources.Framework("title"), Text = title });
			if (message != null) window.AddView(new TextView(Context) { Id = AppResources.Framework("message"), Text = message });
			if (items != null)
			{
				var list = new ListView(Context) { Id = AppResources.Framework("select_dialog_listview"), Adapter = new StringAdapter(items) };
				list.ItemClick += (s, e) => Click(itemHandler, e.Position);
				window.AddView(list);
			}
			if (custom != null)
			{
				var frame = new FrameLayout(Context) { Id = AppResources.Framework("custom") };
				(custom.Parent as ViewGroup)?.RemoveView(custom);
				frame.AddView(custom);
				window.AddView(frame);
			}
			// button1 is the positive button, button2 the negative, button3 the neutral; Which is -1, -2, -3.
			for (int i = 0; i < buttons.Length; i++)
			{
				var (text, handler) = buttons[i];
				if (text == null)
					continue;
				var button = new Button(Context) { Id = AppResources.Framework("button" + (i + 1)), Text = text };
				int which = -1 - i;
				button.Click += (s, e) => Click(handler, which);
				window.AddView(button);
			}
		}

		void Click(EventHandler<DialogClickEventArgs> handler, int which)
		{
			handler?.Invoke(this, new DialogClickEventArgs(which));
			Dismiss();
		}

		public class Builder
		{
			readonly AlertDialog dialog;

			public Builder(Context context) { dialog = new AlertDialog(context); }

			protected Builder(AlertDialog dialog) { this.dialog = dialog; }

			public Builder SetTitle(string title) { dialog.title = title; return this; }

			public Builder SetMessage(string message) { dialog.message = message; return this; }

			public Builder SetCancelable(bool cancelable) { dialog.Cancelable = cancelable; return this; }

			public Builder SetView(View view) { dialog.custom = view; return this; }

			public Builder SetItems(int itemsId, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.items = dialog.Context.Resources.GetStringArray(itemsId);
				dialog.itemHandler = handler;
				return this;
			}

			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.buttons[0] = (text, handler); return this; }

			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.buttons[1] = (text, handler); return this; }

			public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.buttons[2] = (text, handler); return this; }

			/// <summary>
			/// Every call returns the one dialog this builder fills, so setters called later still
			/// change it; Android's create builds a new AlertDialog on each call.
			/// </summary>
			public AlertDialog Create() => dialog;

			public AlertDialog Show()
			{
				dialog.Show();
				return dialog;
			}
		}
	}

	/// <summary>The framework fragment manager shares the support library's implementation.</summary>
	public class FragmentManager : Android.Support.V4.App.FragmentManager
	{
		internal FragmentManager(Activity activity) : base(activity, null) { }
	}

	public class DialogFragment : Android.Support.V4.App.DialogFragment { }
}
