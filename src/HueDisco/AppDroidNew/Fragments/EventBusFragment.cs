/*
 * Keeps each subclass registered with the shared event bus only while it is resumed. It also looks
 * up drawable resources by name at run time, using reflection over the generated resource class.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content.Res;
using MelnoVex.LibPortable.EventBus;

namespace HueDisco.AppDroidNew.Fragments
{
	/// <summary>
	/// Enhanced fragment with event bus handling on Resume/Pause.
	/// </summary>
	public abstract class EventBusFragment : Android.Support.V4.App.Fragment
	{
		public override void OnResume()
		{
			BusProvider.Instance.Register(this);
			base.OnResume();
		}

		public override void OnPause()
		{
			BusProvider.Instance.Unregister(this);
			base.OnPause();
		}
		public Drawable GetIcon(string resourceName)
		{
			// Returns null when no drawable field has this name, so callers must check the result;
			// otherwise the field's static value is the integer resource ID passed to
			// ResourcesCompat.
			if(typeof(Resource.Drawable).GetField(resourceName) == null)
			{
				return null;
			}

			int drawableID = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
			return ResourcesCompat.GetDrawable(
				Activity.Resources,
				drawableID,
				null);
		}
	}
}
