/*
 * Shows a solution's UI presets as buttons and turns taps into events on the shared bus. Positions
 * below FixedPresetCount are fixed presets and show the plain title. Positions at or above it are
 * user presets and show the user title with an icon. A "+" entry gets larger text and cannot be
 * deleted. The adapter passes each title, the solution index, the tint and the fixed count to its
 * holder. A tap publishes LoadUiPresetEvent; a long press on a user preset publishes
 * DeleteUiPresetEvent. For example, with fixedPresetCount 3 and ["A","B","C","Mine","+"], only
 * "Mine" can be deleted.
 */
using System;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

using System.Collections.Generic;
using Android.Graphics.Drawables;
using AndroidX.Core.Content.Resources;
using Android.Views.Animations;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.Util;
using Newtonsoft.Json;
using ALRARIX.AppDroidNew.Events;

namespace ALRARIX.AppDroidNew.Adapters
{
    public class UIPresetsAdapterRecyclerView : RecyclerView.Adapter
    {
        LayoutInflater mInflator;
        Context ctx;
        int solindex;
        Android.Graphics.Color tintColor;
        public override int ItemCount
        {
            get
            {
                return ItemArray.Count;
            }
        }


        /// <summary>
        /// The list is used as given, so changes the caller makes to it also change what ItemCount
        /// and binding see.
        /// </summary>
        public List<string> ItemArray
        {
            get
            {
                return itemArray;
            }

            set
            {
                itemArray = value;
            }
        }

        public int FixedPresetCount { get; }

        List<string> itemArray = new List<string>();
        public UIPresetsAdapterRecyclerView(List<string> presetList, int fixedPresetCount, int index, Android.Graphics.Color myTint, Context context)
        {
            ctx = context;
            mInflator = LayoutInflater.FromContext(context);
            ItemArray = presetList;
            FixedPresetCount = fixedPresetCount;
            solindex = index;
            tintColor = myTint;
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var hldr = holder as UIPresetViewHolder;

            // Each bind also passes the solution index, tint and fixed count, because the holder
            // keeps them for its click handlers.
            hldr.SetData(position, ItemArray[position], solindex, tintColor, FixedPresetCount);
        }
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.GridItemUIPreset, parent, false);
            var viewHolder = new UIPresetViewHolder(view);
            return viewHolder;
        }

    }

    public class UIPresetViewHolder : RecyclerView.ViewHolder
    {

        Button title;
        Button titleUser;
        ImageView usericon;

        FrameLayout roundcorners;
        int UIPresetIndex;
        int FixedPresetCount;
        int SolutionIndex;

        public UIPresetViewHolder(View itemView) : base(itemView)
        {

            // Recycling is off, so each holder stays bound to the row it was created for.
            IsRecyclable = false;
            title = (Button)itemView.FindViewById(Resource.Id.title);
            titleUser = (Button)itemView.FindViewById(Resource.Id.titleuser);
            usericon = (ImageView)itemView.FindViewById(Resource.Id.usericon);

            roundcorners = itemView.FindViewById<FrameLayout>(Resource.Id.roundcorners);

            roundcorners.Click += (b, e) =>
            {
                // The event carries the indexes from the latest SetData call, not any value
                // captured when the handler was attached.
                RedEventBus.Instance.Publish(new LoadUiPresetEvent(SolutionIndex, UIPresetIndex));
                Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation(roundcorners.Context, Resource.Animation.tiny_shake);
                roundcorners.StartAnimation(animation);
            };
            roundcorners.LongClick += (b, e) =>
            {
                // Fixed presets and the "+" entry are never deleted; only user presets react to a
                // long press.
                if (UIPresetIndex >= FixedPresetCount && !titleUser.Text.Equals("+"))
                {
                    Android.Views.Animations.Animation animation = AnimationUtils.LoadAnimation(roundcorners.Context, Resource.Animation.tiny_bump);
                    roundcorners.StartAnimation(animation);
                    RedEventBus.Instance.Publish(new DeleteUiPresetEvent(SolutionIndex, UIPresetIndex));
                }
            };

        }

        public void SetData(int index, string titleData, int solindex, Android.Graphics.Color tintColor, int fixedPresetCount)
        {
            UIPresetIndex = index;
            FixedPresetCount = fixedPresetCount;
            title.SetText(titleData.Clamp(18), TextView.BufferType.Normal);
            titleUser.SetText(titleData.Clamp(18), TextView.BufferType.Normal);
            // "+" is enlarged on both buttons, while other titles set the size only on the
            // fixed-preset button.
            if (titleData.Equals("+"))
            {
                title.SetTextSize(ComplexUnitType.Dip, 20);
                titleUser.SetTextSize(ComplexUnitType.Dip, 20);
            }
            else
            {
                title.SetTextSize(ComplexUnitType.Dip, 14);
            }
            // The three visibility lines depend on the same test, so one row shows either the
            // fixed title or the user title with its icon, never both.
            title.Visibility = index >= fixedPresetCount ? ViewStates.Gone : ViewStates.Visible;
            titleUser.Visibility = index >= fixedPresetCount ? ViewStates.Visible : ViewStates.Gone;
            usericon.Visibility = index >= fixedPresetCount ? ViewStates.Visible : ViewStates.Gone;
            SolutionIndex = solindex;
            // Multiply mode darkens the rounded background by tintColor while keeping its shape
            // and shading.
            roundcorners.Background.SetTintMode(PorterDuff.Mode.Multiply);
            roundcorners.Background.SetTint(tintColor);
        }


    }

}
