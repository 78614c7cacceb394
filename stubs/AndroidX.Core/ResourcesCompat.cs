// Stand-in for AndroidX Core's ResourcesCompat as the other version's code (ALRARIX) calls it:
// a drawable from the app's resources, as the support library's ResourcesCompat gives it.
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace AndroidX.Core.Content.Resources
{
	public static class ResourcesCompat
	{
		public static Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) =>
			Android.Support.V4.Content.Res.ResourcesCompat.GetDrawable(res, id, theme);
	}
}
