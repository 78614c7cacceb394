/*
 * Feeds a list of strings into a RecyclerView, with one GatewayItemViewHolder per row inflated
 * from layoutGatewayRow. On each bind the holder receives the string at that position and the
 * position itself. The list is kept by reference, so ItemCount always reflects its current size.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Util;
using Object = Java.Lang.Object;


namespace ALRARIX.AppDroidNew.Adapters {
    public class GateWayAdapterRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView.Adapter {

        LayoutInflater mInflator;
        private Context ctx;
        private List<string> itemArray;
        
        
        public override int ItemCount => itemArray.Count;
        public GateWayAdapterRecyclerView(List<string> ipsList, Context context) {
            
            this.ctx = context;
            mInflator = LayoutInflater.FromContext(context);
            itemArray = ipsList;
        }


        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) {
            
            var vh = holder as GatewayItemViewHolder;
            
            vh.SetTitle(itemArray[position]);
            // The index is handed over on every bind because holders are reused across positions,
            // so any stored index must be refreshed each time.
            vh.SetIndex(position);
            

        }
        

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layoutGatewayRow, parent, false);
            GatewayItemViewHolder vh = new GatewayItemViewHolder(itemView);
            return vh;

        }
        
        
    }
}
