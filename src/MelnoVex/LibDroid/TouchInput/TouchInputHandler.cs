/*
 * Turns Android touch events on a view into portable TouchEvents posted on the bus, tagged with
 * the view id and view-local coordinates. Down, move and up map to codes 100, 200 and 300; any
 * other action is dropped. With stopPropagation set, each handled event asks the parent not to
 * intercept the gesture.
 */
using Android.Views;
using MelnoVex.LibPortable.TouchInput.Events;
using MelnoVex.LibPortable.VectorMath;

using MelnoVex.LibPortable.EventBus;

namespace MelnoVex.LibDroid.TouchInput
{
	public class TouchInputHandler
	{
		public readonly string ViewID;
		bool StopPropagation;

		public TouchInputHandler(string ViewID, bool stopPropagation=false)
		{
			this.ViewID = ViewID;
			this.StopPropagation = stopPropagation;
		}

		public void Handler(object sender, View.TouchEventArgs e)
		{
			switch (e.Event.Action) {

			case MotionEventActions.Down:
				BusProvider.Instance.Post (new TouchEvent (100,
					new Vector2 (e.Event.GetX (), e.Event.GetY ()),
					ViewID));
				HandleBubbling (sender);
				break;
			case MotionEventActions.Move:
				BusProvider.Instance.Post (new TouchEvent (200,
					new Vector2 (e.Event.GetX (), e.Event.GetY ()),
					ViewID));
				HandleBubbling (sender);
				break;
			case MotionEventActions.Up:
				BusProvider.Instance.Post (new TouchEvent (300,
					new Vector2 (e.Event.GetX (), e.Event.GetY ()),
					ViewID));
				HandleBubbling (sender);
				break;
			}
		}

		void HandleBubbling(object sender)
		{
			if (StopPropagation)
			{
			// Only the direct parent is called, and RequestDisallowInterceptTouchEvent passes the
			// request up to its ancestors.
			if( ((View)sender).Parent != null )
				((View)sender).Parent.RequestDisallowInterceptTouchEvent(true);
			}
		}

	}
}
