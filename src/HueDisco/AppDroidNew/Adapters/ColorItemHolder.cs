/*
 * Binds one color bar row by showing a color in the row's swatch and forwarding swatch clicks to
 * the adapter's ClickListener with the row's current position. It also marks the card selected
 * with a higher elevation while the touch helper has it selected, and lowers it again when
 * cleared.
 */
using System.Timers;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content.Res;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

using HueDisco.AppDroidNew.TouchHelpers;
using HueDisco.AppDroidNew.UserViews;
using HueDisco.AppDroidNew.Utils;

namespace HueDisco.AppDroidNew.Adapters
{
	public class ColorItemHolder : RecyclerView.ViewHolder, IItemTouchHelperViewHolder
	{
		public ImageView handleView;
		private ColorBarsViewAdapter parent;
		private CardView colorRow;

		ColorSwatch colorSwatch;



		public ColorItemHolder(CardView itemView, ColorBarsViewAdapter parent) : base(itemView)
		{
			colorRow = itemView;
			this.parent = parent;
			colorSwatch = (ColorSwatch)colorRow.FindViewById(Resource.Id.cp_color_swatch);
			handleView = (ImageView)colorRow.FindViewById(Resource.Id.iv_move_handle);
			
			colorSwatch.Click += (s, e) =>
			{
				// LayoutPosition is read at click time, so a row moved by dragging reports where
				// it now sits; when no listener is set, the click does nothing.
				if (parent.ClickListener != null)
					parent.ClickListener.OnItemClicked(LayoutPosition, itemView);
			};

		}

		public void SetColor(int color)
		{
			colorSwatch.Color = (color);
		}


		public void OnItemClear()
		{
			colorRow.Selected = (false);

			// The resting elevation passes 2 to DpPixelsHelper.pxFromDp, against 12 in
			// OnItemSelected.
			colorRow.Elevation = (DpPixelsHelper.pxFromDp(parent.context, 2));
		}

		public void OnItemSelected()
		{
			colorRow.Selected = (true);

			colorRow.Elevation = (DpPixelsHelper.pxFromDp(parent.context, 12));
		}
	}
}
