/*
 * Callbacks letting a row react when a drag selects or releases it.
 */
namespace HueDisco.AppDroidNew.TouchHelpers
{
	public interface IItemTouchHelperViewHolder
    {
        void OnItemSelected();
        void OnItemClear();
	}
}
