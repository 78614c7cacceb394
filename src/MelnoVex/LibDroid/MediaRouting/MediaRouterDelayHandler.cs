/*
 * Keeps a DelayModel's device type in line with the selected media route. The constructor
 * registers route callbacks with a remote-playback selector and sets the type once right away.
 * Each later route selection recomputes the type, while unselect and route-count changes are only
 * logged.
 */
using System;
using AndroidX.MediaRouter.Media;
using MelnoVex.LibPortable.DelayProvider.Models;
using MelnoVex.LibPortable.Debug;

namespace MelnoVex.LibDroid.MediaRouting
{
	public class MediaRouterDelayHandler
	{
		private const string TAG = "MediaRouterDelayHandler";

		private MediaRouter mediaRouterInstance;
		private DelayModel delayModel;

		private bool  enabled = true;

		public MediaRouterDelayHandler(Android.Content.Context context, DelayModel delayModel)
		{
            this.delayModel = delayModel;

			mediaRouterInstance = MediaRouter.GetInstance(context);

			var mediaRouterCallbacks = new MediaRouterCallbacks
			{
				OnRouteSelectedHandler = (router, route) =>
				{
					UpdateRouteTypeOnModel(router);
				},
				OnRouteUnselectedHandler = (router, route) =>
				{
					Dlog.s("Route Unselected: " + route.Name);
				},
				RouteCountChangedHandler = (newCount) =>
				{
					Dlog.s("Route newCount: " + newCount.ToString());
				}
			};

			var mediaRouteSelector = new MediaRouteSelector.Builder()
				.AddControlCategory("android.media.intent.category.REMOTE_PLAYBACK")
				.Build();
			// CallbackFlagUnfilteredEvents also delivers events for routes outside the selector,
			// so selecting a local or Bluetooth route still triggers an update.
			mediaRouterInstance.AddCallback(mediaRouteSelector, mediaRouterCallbacks, MediaRouter.CallbackFlagUnfilteredEvents);

			UpdateRouteTypeOnModel(mediaRouterInstance);
		}

		void UpdateRouteTypeOnModel(MediaRouter router)
		{
		    DelayModel.DeviceType type = DelayModel.DeviceType.Default;

			// Later checks override earlier ones, so a description containing "chromecast" wins
			// over Bluetooth, and Bluetooth wins over Default; with no router or no selected route
			// the model is left unchanged.
			if(router != null && router.SelectedRoute != null)
			{
				if (router.SelectedRoute.IsDefault)
				{
					Dlog.v(TAG, "-> Default NO Routing");
					type = global::MelnoVex.LibPortable.DelayProvider.Models.DelayModel.DeviceType.Default;
				}

				if (router.SelectedRoute.IsBluetooth)
				{
					Dlog.v(TAG, "-> BlueTooth Streaming");
					type = global::MelnoVex.LibPortable.DelayProvider.Models.DelayModel.DeviceType.BlueTooth;
				}

				if (router.SelectedRoute.Description != null && router.SelectedRoute.Description.ToLower().Contains("chromecast"))
				{
					Dlog.v(TAG, "-> Chromecast Streaming");
					type = global::MelnoVex.LibPortable.DelayProvider.Models.DelayModel.DeviceType.Chromecast;
				}

				delayModel.SetCurrentDeviceType(type);
			}
		}
	}
}
