/*
 * Finds a drawable by name at runtime. It looks in the generated Resource.Drawable class for a
 * field of that name and loads the resource id stored there. An unknown name returns null instead
 * of throwing.
 */
using System.Reflection;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.Content.Res;


namespace HueDisco.AppDroidNew.Utils
{
	public class DrawableResourceByName
	{
		public static Drawable Get (string resourceName, Context context)
		{
			if (typeof(Resource.Drawable).GetField (resourceName) == null)
				return null;

			// Obtain resource handle for drawable:
			var drawableResourceId = (int)typeof(Resource.Drawable).GetField (resourceName).GetValue (null);

			// The application context's resources are used with a null theme, so the drawable is
			// loaded without theme attributes.
			return ResourcesCompat.GetDrawable (context.ApplicationContext.Resources, drawableResourceId, null);
		}
	}
}
