/*
 * Passes ItemTouchHelper gestures on to an adapter by layout position and signals the touched
 * row's holder, while long-press dragging stays off until SetLongPressDragEnabled turns it on.
 */
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;

namespace HueDisco.AppDroidNew.TouchHelpers
{
	/// <summary>
	/// Lets rows be dragged up and down and swiped away sideways; the adapter applies each move
	/// and removal, and the dragged row's holder is told when its drag starts and ends.
	/// </summary>
	public class SimpleItemTouchHelperCallback : ItemTouchHelper.Callback
	{
		readonly IItemTouchHelperAdapter adapter;
		bool longPressDragEnabled;

		public SimpleItemTouchHelperCallback(IItemTouchHelperAdapter adapter)
		{
			this.adapter = adapter;
		}

		public void SetLongPressDragEnabled(bool enabled)
		{
			longPressDragEnabled = enabled;
		}

		public override bool IsLongPressDragEnabled => longPressDragEnabled;

		public override int GetMovementFlags(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
		{
			// Every row gets the same flags, so no row can be excluded from dragging or swiping
			// here.
			return MakeMovementFlags(ItemTouchHelper.Up | ItemTouchHelper.Down, ItemTouchHelper.Start | ItemTouchHelper.End);
		}

		public override bool OnMove(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
		{
			// The adapter's return value tells ItemTouchHelper whether the move was applied.
			return adapter.OnItemMove(viewHolder.LayoutPosition, target.LayoutPosition);
		}

		public override void OnSwiped(RecyclerView.ViewHolder viewHolder, int direction)
		{
			// The direction is ignored, so a swipe toward either edge removes the row.
			adapter.OnItemDismiss(viewHolder.LayoutPosition);
		}

		public override void OnSelectedChanged(RecyclerView.ViewHolder viewHolder, int actionState)
		{
			// The pattern match skips null holders and holders that don't implement the interface,
			// so only active drag or swipe states signal selection.
			if (actionState != ItemTouchHelper.ActionStateIdle && viewHolder is IItemTouchHelperViewHolder holder)
				holder.OnItemSelected();
			base.OnSelectedChanged(viewHolder, actionState);
		}

		public override void ClearView(RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder)
		{
			base.ClearView(recyclerView, viewHolder);
			if (viewHolder is IItemTouchHelperViewHolder holder)
				holder.OnItemClear();
		}
	}
}
