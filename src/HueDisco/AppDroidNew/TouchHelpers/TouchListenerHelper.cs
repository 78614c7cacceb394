/*
 * Starts a drag for a list item when a finger goes down on its view, by passing the item's view
 * holder to the drag-start listener.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Java.Lang;
using HueDisco.AppDroidNew;

namespace HueDisco.AppDroidNew.TouchHelpers
{
	public class TouchListenerHelper : Object, View.IOnTouchListener
	{
		private RecyclerView.ViewHolder _itemHolder;
		IOnStartDragListener _mDragStartListener;

		public TouchListenerHelper (RecyclerView.ViewHolder holder, IOnStartDragListener mDragStartListener)
		{
			_itemHolder = holder;
			_mDragStartListener = mDragStartListener;
		}

		public bool OnTouch (View v, MotionEvent e)
		{
			if (e.Action == MotionEventActions.Down) {
				_mDragStartListener.OnStartDrag (_itemHolder);
			}

			// Returning false leaves the touch unconsumed, so the view's own touch and click
			// handling still run.
			return false;
		}
	}
}
