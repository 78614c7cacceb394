/*
 * Holds one row in a list of gateways: the row shows an address string, and tapping either the row
 * or its connect button publishes a ConnectToNewIPEvent for that address on the shared event bus.
 * The address reaches the handlers only through SetTitle, so it must be called before the row can
 * be tapped. Recycling is turned off for these holders.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MelnoVex.LibPortable.Redbus;
using Tradfri.Connect.Events;

namespace ALRARIX.AppDroidNew.Adapters
{
    public class GatewayItemViewHolder : RecyclerView.ViewHolder
    {
        private FrameLayout root;
        private TextView title;
        private TextView buttonConnect;

        public GatewayItemViewHolder(View itemView) : base(itemView)
        {
            IsRecyclable = false;
            root = (FrameLayout)itemView.FindViewById(Resource.Id.root);
            title = (TextView)itemView.FindViewById(Resource.Id.title);
            buttonConnect = (TextView)itemView.FindViewById(Resource.Id.buttonSaveSolution);

            root.Click += (b, e) =>
            {
                // This reads ip when the tap happens, so it uses the value from the latest
                // SetTitle call.
                RedEventBus.Instance.Publish(new ConnectToNewIPEvent(ip));
            };

            buttonConnect.Click += (b, e) =>
            {
                RedEventBus.Instance.Publish(new ConnectToNewIPEvent(ip));
            };
        }

        private int index;

        public void SetIndex(int position)
        {
            index = position;
        }
        private string ip;

        public void SetTitle(string titleTxt)
        {
            // The same string is both displayed and used as the address for connecting.
            ip = titleTxt;
            title.SetText(titleTxt, TextView.BufferType.Normal);
        }
    }
}
