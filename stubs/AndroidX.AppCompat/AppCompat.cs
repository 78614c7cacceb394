// Stand-in for AndroidX AppCompat as the other version's code (ALRARIX) names it: its alert
// dialog is the Android stand-in's alert dialog (a shown dialog is printed as one line; the icon is
// not shown), and its switch is a compound button.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;

namespace AndroidX.AppCompat.App
{
	public class AlertDialog : Android.App.AlertDialog
	{
		protected AlertDialog(Context context) : base(context) { }

		public new class Builder : Android.App.AlertDialog.Builder
		{
			public Builder(Context context) : base(new AlertDialog(context)) { }

			public Builder SetIcon(Drawable icon) => this;

			public new AlertDialog Show() => (AlertDialog)base.Show();
		}
	}
}

namespace AndroidX.AppCompat.Widget
{
	public class SwitchCompat : Android.Widget.CompoundButton
	{
		public SwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}
}
