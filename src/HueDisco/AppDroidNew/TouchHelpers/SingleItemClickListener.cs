/*
 * Callback receiving a clicked row's layout position and its view.
 */
using Android.Views;

namespace HueDisco.AppDroidNew.TouchHelpers
{
	public interface SingleItemClickListener
	{
		void OnItemClicked(int layoutPosition, View view);
	}
}
