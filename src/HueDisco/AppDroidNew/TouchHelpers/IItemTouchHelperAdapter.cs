/*
 * Contract through which a touch helper moves or dismisses adapter items.
 */
namespace HueDisco.AppDroidNew.TouchHelpers
{
	public interface IItemTouchHelperAdapter
    {
        bool OnItemMove(int fromPosition, int toPosition);
		void OnItemDismiss(int position);

	}
}
