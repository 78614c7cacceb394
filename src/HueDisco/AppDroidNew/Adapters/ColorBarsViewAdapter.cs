/*
 * Holds an editable list of palette colors as Android color ints and feeds them to a RecyclerView
 * of color bar rows. Each mutation edits the list, sends the matching RecyclerView notification so
 * the affected rows redraw, then publishes a PaletteEvent on the RedEventBus so other listeners
 * learn of the change. Drag reordering and swipe dismissal arrive through the
 * IItemTouchHelperAdapter methods. A drag begins when a row's handle is touched, which hands that
 * row's holder to the IOnStartDragListener.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MelnoVex.LibPortable.Debug;
using HueDisco.AppDroidNew.Utils;
using Android.Graphics.Drawables;
using HueDisco.AppDroidNew.UserViews;
using Android.Graphics;
using Events;
using HueDisco.AppDroidNew.TouchHelpers;
using MelnoVex.LibPortable.Redbus;
using Utils;
using Android.Graphics.Drawables.Shapes;

namespace HueDisco.AppDroidNew.Adapters
{
	using Events = global::Events;
	public class ColorBarsViewAdapter : RecyclerView.Adapter , IItemTouchHelperAdapter
	{
		/// <summary>
		/// The backing list; AddAll replaces the reference, so a list obtained earlier from Colors
		/// stops tracking the adapter afterwards.
		/// </summary>
		private List<int> colorsArray = new List<int>();
		private LayoutInflater layoutInflater;
		public Context context;
		private IOnStartDragListener mDragStartListener;

		public SingleItemClickListener ClickListener;
		int previousPosition = -1;

		/// <summary>
		/// Returns the live list rather than a copy, so edits made through it send no notification
		/// and publish no event.
		/// </summary>
		public List<int> Colors
		{
			get
			{
				return colorsArray;
			}
		}

		public override int ItemCount
		{
			get
			{
				return colorsArray.Count;
			}
		}

		public ColorBarsViewAdapter(Context context, IOnStartDragListener dragStartListener)
		{
			this.context = context;
			this.mDragStartListener = dragStartListener;
			layoutInflater = LayoutInflater.From(context);
		}

		public void AddAll(List<int> colors)
		{
			// A copy: a theme's own list changes only when the editor saves it.
			this.colorsArray = new List<int>(colors);
			NotifyDataSetChanged();
			RedEventBus.Instance.Publish(new Events.PaletteEvent(Events.PaletteEvent.ADDEDCOMPLETEARRAY));

		}

		public void Add(int location, int newColor)
		{
			Dlog.v("Add", location);

			// List.Insert accepts 0 through Count; with 3 colors, location 3 appends, while 4
			// throws before any notification or event.
			colorsArray.Insert(location, newColor);
			NotifyItemInserted(location);

			RedEventBus.Instance.Publish(new Events.PaletteEvent(Events.PaletteEvent.ADDEDITEM));
		}

		public void Remove(int location)
		{
			// An index at or past the end is ignored, with no notification and no event.
			if (location >= colorsArray.Count)
				return;

			colorsArray.RemoveAt(location);
			NotifyItemRemoved(location);

			RedEventBus.Instance.Publish(new Events.PaletteEvent(Events.PaletteEvent.REMOVEDITEM));

		}
		public void ClearAll()
		{
			colorsArray.Clear();
			NotifyDataSetChanged();

			// Clearing publishes the same REMOVEDITEM event as removing a single item.
			RedEventBus.Instance.Publish(new Events.PaletteEvent(Events.PaletteEvent.REMOVEDITEM));
		}

		public void SetColor(int position, int color)
		{
			if (position >= 0 && position < colorsArray.Count)
			{
				Dlog.v("Color changed","Pos:"+position+", color:"+color);
				colorsArray[position] = color;
				NotifyItemChanged(position);
				RedEventBus.Instance.Publish(new Events.PaletteEvent(Events.PaletteEvent.COLORCHANGED));
			}
		}

		public int GetColor(int position)
		{
			if (position >= 0 && position < colorsArray.Count)
			{
				return colorsArray[position];
			}
			// Out-of-range positions give 0, which callers cannot tell apart from a stored color
			// of 0.
			return 0;
		}

        public bool OnItemMove(int fromPosition, int toPosition)
        {
			// If SwapElements throws, no move notification or event is sent, and false tells the
			// caller that the move did not happen.
			try
			{
				ListExtensions.SwapElements(colorsArray, fromPosition, toPosition);
				NotifyItemMoved(fromPosition, toPosition);

				RedEventBus.Instance.Publish(new Events.PaletteEvent(Events.PaletteEvent.MOVEDITEM));

				return true;
			}
			catch (System.Exception ex)
			{
				Dlog.v("SwapElements Exception",ex.Message);
				return false;
			}
        }



        public void OnItemDismiss(int position)
        {
            Remove(position);
        }

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			var itemHolder = (ColorItemHolder)holder;

			itemHolder.SetColor(colorsArray[position]);

			previousPosition = position;
		}
		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup viewGroup, int i)
		{
			// attachToRoot is false because the RecyclerView adds the row to itself.
			var view = (CardView)layoutInflater.Inflate(Resource.Layout.colorBarRow, viewGroup, false);
			var itemHolder = new ColorItemHolder(view, this);

			//This is for the handle only
			itemHolder.handleView.Touch += (s, e) =>
			{
				//Only needs the down event. 
				if (e.Event.Action == MotionEventActions.Down)
				{
					mDragStartListener.OnStartDrag(itemHolder);
				}
			};

			return itemHolder;

		}
	}
}
