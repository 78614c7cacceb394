/*
 * A RecyclerView view holder with an Image and a Caption property; its constructor only passes the
 * item view to the base.
 */
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace HueDisco.AppDroidNew.Adapters
{
    public class ItemHolder : RecyclerView.ViewHolder
    {
        public ImageView Image { get; private set; }
        public TextView Caption { get; private set; }
        
        public ItemHolder(View itemView) : base(itemView)
        {


        }
    }

}
