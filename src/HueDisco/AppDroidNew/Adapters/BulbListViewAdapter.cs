/*
 * An empty abstract RecyclerView adapter base with only a parameterless constructor.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace HueDisco.AppDroidNew.Adapters
{
    public abstract class BulbListViewAdapter : RecyclerView.Adapter
    {
        public BulbListViewAdapter()
        {
        }
    }
}
