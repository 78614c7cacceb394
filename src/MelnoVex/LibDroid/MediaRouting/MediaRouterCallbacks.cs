using System;
using AndroidX.MediaRouter.Media;

namespace MelnoVex.LibDroid.MediaRouting
{
	/// <summary>
	/// Hands the media router's events to the handlers that are set: a route selected or
	/// unselected, and the new number of routes when one is added or removed.
	/// </summary>
	public class MediaRouterCallbacks : MediaRouter.Callback
	{
		public Action<MediaRouter, MediaRouter.RouteInfo> OnRouteSelectedHandler { get; set; }

		public Action<MediaRouter, MediaRouter.RouteInfo> OnRouteUnselectedHandler { get; set; }

		public Action<int> RouteCountChangedHandler { get; set; }

		public override void OnRouteSelected(MediaRouter router, MediaRouter.RouteInfo route)
		{
			OnRouteSelectedHandler?.Invoke(router, route);
		}

		public override void OnRouteUnselected(MediaRouter router, MediaRouter.RouteInfo route)
		{
			OnRouteUnselectedHandler?.Invoke(router, route);
		}

		public override void OnRouteAdded(MediaRouter router, MediaRouter.RouteInfo route)
		{
			RouteCountChangedHandler?.Invoke(router.Routes.Count);
		}

		public override void OnRouteRemoved(MediaRouter router, MediaRouter.RouteInfo route)
		{
			RouteCountChangedHandler?.Invoke(router.Routes.Count);
		}
	}
}
