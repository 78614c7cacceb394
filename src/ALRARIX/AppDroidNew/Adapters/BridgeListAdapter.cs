/*
 * Shows a list of bridge devices in a list adapter, one row per entry. GetView inflates a row only
 * when no recycled view is passed in, caches the row's three child views in a BridgeListItem
 * stored on the row's Tag, and on every call fills them from the device at that position. The list
 * given to the constructor is held by reference, so its Count drives the row count directly.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using MelnoVex.LibPortable.Bridge.Models;
using Object = Java.Lang.Object;

namespace ALRARIX.AppDroidNew.Adapters {
    public class BridgeListAdapter : BaseAdapter {
        private LayoutInflater mInflator;

        /// <summary>
        /// Held by reference; Count and every row are read straight from this list.
        /// </summary>
        private List<HueBridgeDevice> myListContent;
        private Context ctx;
        public BridgeListAdapter(Context context, List<HueBridgeDevice> accessPoints) {

            this.ctx = context;
            mInflator = LayoutInflater.FromContext(context);
            myListContent = accessPoints;
        }
        public override int Count {
            get { return myListContent.Count; }
        }

        public override Object GetItem(int position) {
            return null;
        }

        public override long GetItemId(int position) {
            return 0;
        }

        

        public override View GetView(int position, View convertView, ViewGroup parent) {

            BridgeListItem bridgeItem;
            // reuse convert view if possible;
            if (convertView == null) {
                // Inflated without a parent and not attached here; the list view adds the returned
                // view itself.
                convertView = mInflator.Inflate(Resource.Layout.layoutBridgeRow, null, false);

                // setup custom list item 
                bridgeItem = new BridgeListItem();

                bridgeItem.bridge = convertView.FindViewById<ImageView>(Resource.Id.bridge);
                bridgeItem.title = convertView.FindViewById<TextView>(Resource.Id.title);
                bridgeItem.bridgeMacIp = convertView.FindViewById<TextView>(Resource.Id.bridgeMacIp);
                // The Tag lets a reused row skip the three FindViewById lookups, as the else
                // branch below does.
                convertView.Tag = bridgeItem;
            }
            else
                bridgeItem = (BridgeListItem)convertView.Tag;

            bridgeItem.title.SetText(myListContent[position].ModelName, TextView.BufferType.Normal);
            // An empty friendly name falls back to the IP address, so the second line still
            // identifies the device.
            if (myListContent[position].FriendlyName.Equals("")) {
                bridgeItem.bridgeMacIp.SetText(myListContent[position].Ip, TextView.BufferType.Normal);

            }
            else {
                bridgeItem.bridgeMacIp.SetText(myListContent[position].FriendlyName, TextView.BufferType.Normal);
            }
            // Only the exact version strings "2012" and "2015" choose an icon; any other version
            // sets no image here.
            if (myListContent[position].Version.Equals("2012")) {
                bridgeItem.bridge.SetImageDrawable(GetIcon("bridge2012"));
            }
            if (myListContent[position].Version.Equals("2015")) {
                bridgeItem.bridge.SetImageDrawable(GetIcon("bridge2015"));
            }

            return convertView;
        }
        private Android.Graphics.Drawables.Drawable GetIcon(string resourceName) {
            // Finds the drawable id by reflection on the generated Resource.Drawable class, so
            // resourceName must equal an existing drawable field name, e.g. "bridge2015".
            int resourceId = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
            return ResourcesCompat.GetDrawable(ctx.Resources, resourceId, null);
        }
    }

    /// <summary>
    /// Holds one row's views; it derives from Java.Lang.Object so it can be stored in View.Tag.
    /// </summary>
    public class BridgeListItem : Object {
        public ImageView bridge{ get; set; }
        public TextView title { get; set; }
        public TextView bridgeMacIp { get; set; }
    }
}
