/*
 * Shows discovered bridges in an Android adapter, one row for each HueBridgeDevice in the list
 * given to the constructor. GetView reuses row views through a BridgeListItem stored in each
 * view's Tag, so child views are looked up only when a row is first inflated. Each row shows the
 * model name, then the friendly name or the IP address, and an icon chosen by bridge version and
 * resolved from the drawable resources by name.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using MelnoVex.LibPortable.Debug;
using Java.Net;
using MelnoVex.LibPortable.Bridge.Models;
using Android.Support.V4.Content.Res;
using Android.Graphics.Drawables;
using Android.Graphics;

namespace HueDisco.AppDroidNew.Adapters
{
    public class BridgeListAdapter : BaseAdapter
    {
        LayoutInflater mInflator;

        /// <summary>
        /// Kept by reference, and Count and GetView read it on every call, so they always reflect
        /// the caller's current list.
        /// </summary>
        List<HueBridgeDevice> myListContent;

        Context ctx;

        public BridgeListAdapter(Context context, List<HueBridgeDevice> accessPoints)
        {
            ctx = context;

            mInflator = LayoutInflater.FromContext(context);
            myListContent = accessPoints;
        }
        #region implemented abstract members of BaseAdapter

        public override int Count
        {
            get
            {
                return myListContent.Count;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return 0;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            BridgeListItem brtego;

            // A null convertView means there is no recycled row, so a new row is inflated and its
            // child views are looked up once and cached in Tag. Otherwise the cached holder is
            // reused.
            if (convertView == null)
            {
                convertView = mInflator.Inflate(Resource.Layout.brigelistitem, null);
                brtego = new BridgeListItem();
                brtego.bridge = convertView.FindViewById<ImageView>(Resource.Id.bridgeicon);
                brtego.title = convertView.FindViewById<TextView>(Resource.Id.title);
                brtego.bridgeMacIp = convertView.FindViewById<TextView>(Resource.Id.subtitle);
                convertView.Tag = brtego;
            }
            else
            {
                brtego = (BridgeListItem)convertView.Tag;
            }

            brtego.title.SetText(myListContent[position].ModelName, TextView.BufferType.Normal);

            // An empty friendly name makes the row fall back to the bridge's IP address.
            if (myListContent[position].FriendlyName.Equals(""))
            {
                brtego.bridgeMacIp.SetText(myListContent[position].Ip, TextView.BufferType.Normal);
            }
            else
            {
                brtego.bridgeMacIp.SetText(myListContent[position].FriendlyName, TextView.BufferType.Normal);
            }

            // Only versions "2012" and "2015" set an icon. For any other value, a recycled row
            // keeps the image it showed before.
            if (myListContent[position].Version.Equals("2012"))
            {
                brtego.bridge.SetImageDrawable(GetIcon("bridge2012"));
            }

            if (myListContent[position].Version.Equals("2015"))
            {
                brtego.bridge.SetImageDrawable(GetIcon("bridge2015"));
            }


            return convertView;

        }
        #endregion
        Drawable GetIcon(string resourceName)
        {

            // Reads the generated static int field named resourceName on Resource.Drawable by
            // reflection, so the name must match a drawable or the lookup throws.
            int resourceId = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
            return ResourcesCompat.GetDrawable(ctx.Resources, resourceId, null);

        }
    }

    /// <summary>
    /// Holds the three child views of a row. It extends Java.Lang.Object so that it can be stored
    /// in a View's Tag.
    /// </summary>
    public class BridgeListItem : Java.Lang.Object
    {

        public ImageView bridge { get; set; }
        public TextView title { get; set; }
        public TextView bridgeMacIp { get; set; }

    }

}
