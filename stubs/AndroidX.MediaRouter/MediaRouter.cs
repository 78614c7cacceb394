// Stand-in for the AndroidX MediaRouter library (androidx.mediarouter.media): the routes that
// media plays through. The stand-in device has one route, its own speaker: the default route,
// always selected, so no route is ever added, removed or selected and no callback is called.
using System.Collections.Generic;
using Android.Content;

namespace AndroidX.MediaRouter.Media
{
	public sealed class MediaRouter : Java.Lang.Object
	{
		public const int CallbackFlagUnfilteredEvents = 8;

		static readonly MediaRouter instance = new MediaRouter();
		readonly List<Callback> callbacks = new List<Callback>();

		MediaRouter()
		{
			SelectedRoute = new RouteInfo("Phone", null, true, false);
			Routes = new List<RouteInfo> { SelectedRoute };
		}

		public static MediaRouter GetInstance(Context context) => instance;

		public RouteInfo SelectedRoute { get; }

		public IList<RouteInfo> Routes { get; }

		/// <summary>
		/// The selector and flags are ignored in this stub, and the callbacks kept here are never
		/// called, unlike AndroidX, which passes them the route events that match the selector.
		/// </summary>
		public void AddCallback(MediaRouteSelector selector, Callback callback, int flags)
		{
			if (!callbacks.Contains(callback))
				callbacks.Add(callback);
		}

		public sealed class RouteInfo : Java.Lang.Object
		{
			internal RouteInfo(string name, string description, bool isDefault, bool isBluetooth)
			{
				Name = name;
				Description = description;
				IsDefault = isDefault;
				IsBluetooth = isBluetooth;
			}

			public string Name { get; }

			public string Description { get; }

			public bool IsDefault { get; }

			public bool IsBluetooth { get; }
		}

		public abstract class Callback : Java.Lang.Object
		{
			public virtual void OnRouteSelected(MediaRouter router, RouteInfo route) { }

			public virtual void OnRouteUnselected(MediaRouter router, RouteInfo route) { }

			public virtual void OnRouteAdded(MediaRouter router, RouteInfo route) { }

			public virtual void OnRouteRemoved(MediaRouter router, RouteInfo route) { }
		}
	}

	public sealed class MediaRouteSelector : Java.Lang.Object
	{
		MediaRouteSelector(IList<string> controlCategories) { ControlCategories = controlCategories; }

		internal IList<string> ControlCategories { get; }

		public sealed class Builder : Java.Lang.Object
		{
			readonly List<string> categories = new List<string>();

			public Builder AddControlCategory(string category)
			{
				if (!categories.Contains(category))
					categories.Add(category);
				return this;
			}

			public MediaRouteSelector Build() => new MediaRouteSelector(categories.ToArray());
		}
	}
}
