/*
 * Callback that a row's handle uses to ask for a drag start.
 */
using Android.Support.V7.Widget;
namespace HueDisco.AppDroidNew.TouchHelpers
{
	public interface IOnStartDragListener
	{
		void OnStartDrag(RecyclerView.ViewHolder viewHolder);
	}
}
