/*
 * Message carrying, in a public field, a Drawable to use as a new background image.
 */
using Android.Graphics.Drawables;

namespace HueDisco.AppDroidNew.Events
{
	public class UpdateBackgroundEvent
	{
		public Drawable BgImage;

		public UpdateBackgroundEvent(Drawable bgimage)
		{
			BgImage = bgimage;
		}
	}
}
