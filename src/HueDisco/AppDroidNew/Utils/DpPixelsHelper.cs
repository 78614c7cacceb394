/*
 * Static helpers that convert between density-independent pixels and screen pixels using the
 * display density. It also offers linear interpolation and clamping.
 */
using Android.Content;


namespace HueDisco.AppDroidNew.Utils
{
	public class DpPixelsHelper
	{
		public DpPixelsHelper ()
		{
		}

		public static float dpFromPx(Context context, float px) {
			var scale = context.Resources.DisplayMetrics.Density;
			// With density 2.0, 48 px gives 24 dp, and pxFromDp turns 24 dp back into 48 px.
			var newval = px/scale;
			return newval;
		}

		public static float pxFromDp(Context context, float dp) {
			var scale = context.Resources.DisplayMetrics.Density;
			var newVal = dp * scale;
			return newVal;
		}

		public static float interpolate(float normValue, float minimum, float maximum)
		{
			// A normValue of 0 gives minimum and 1 gives maximum. Values outside 0..1 extrapolate
			// past the ends.
			return minimum + (maximum - minimum) * normValue;
		}

		public static float clamp(float val, float min, float max) {
			return System.Math.Max (min, System.Math.Min (max, val));
		}
	}
}
