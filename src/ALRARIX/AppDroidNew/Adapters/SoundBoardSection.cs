/*
 * Defines one titled section of the sound board for a sectioned RecyclerView adapter: a header
 * bound to Title and a list of sound cells bound from Names and Icons. The base constructor
 * registers the item and header layouts. The library then creates holders through
 * GetItemViewHolder and GetHeaderViewHolder and calls the bind methods with positions relative to
 * this section. Binding follows the same steps as the grid adapter: set the name, resolve an icon
 * by resource name and tint the background.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Java.Lang.Reflect;
using AndroidX.Core.Content.Resources;
using System;
using AndroidX.RecyclerView.Widget;
using IO.Github.Fenlania.Sectionedrecyclerviewadapter;

namespace ALRARIX.AppDroidNew.Adapters
{
    public class SoundBoardSection : Section
    {
        readonly Context context;
        readonly Color color;

        public SoundBoardSection(Context context, string title, System.Collections.Generic.List<string> names, System.Collections.Generic.List<string> icons, Color color)
            : base(SectionParameters.InvokeBuilder()
                .ItemResourceId(Resource.Layout.GridItemSoundButton)
                .HeaderResourceId(Resource.Layout.GridHeader)
                .Build())
        {

            this.context = context;
            this.Title = title;
            this.Names = names;
            this.Icons = icons;
            this.color = color;
        }

        /// <summary>
        /// Names alone sets the item count, so Icons needs at least as many entries.
        /// </summary>
        public override int ContentItemsTotal => Names.Count;

        public override RecyclerView.ViewHolder GetItemViewHolder(View view)
        {
            return new ItemViewHolder(view);
        }

        /// <summary>
        /// Here position counts from zero within this section, so it indexes Names and Icons
        /// directly.
        /// </summary>
        public override void OnBindItemViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var itemHolder = (ItemViewHolder)holder;
            var name = Names[position];

            itemHolder.TitleItem.Text = name;
            // Stripping ".png" and ".jpg" turns a file name such as "drum.jpg" into the resource
            // field name "drum"; if no such drawable exists, the image is not changed.
            Drawable icon = GetIcon(Icons[position].Replace(".png", "").Replace(".jpg", ""), context);
            if(icon != null)
            {
                itemHolder.ImageItem.SetImageDrawable(icon);
            }
            // Src mode makes the section color replace the background image's colors.
            itemHolder.IconBack.SetColorFilter(color, PorterDuff.Mode.Src);
        }


        public override RecyclerView.ViewHolder GetHeaderViewHolder(View view)
        {
            return new HeaderViewHolder(view);
        }

        public override void OnBindHeaderViewHolder(RecyclerView.ViewHolder holder)
        {
            var headerHolder = (HeaderViewHolder)holder;

            headerHolder.HeaderTitle.Text = Title;
        }

        public string Title { get; }
        public System.Collections.Generic.List<string> Names { get; }
        public System.Collections.Generic.List<string> Icons { get; }

        private Drawable GetIcon(string resourceName, Context context)
        {
            // Reflection on Resource.Drawable returns null for an unknown name, which is turned
            // into a null drawable.
            if (typeof(Resource.Drawable).GetField(resourceName) == null)
            {
                return null;
            }
            int resourceId = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
            return ResourcesCompat.GetDrawable(context.ApplicationContext.Resources, resourceId, null);
        }

        private class HeaderViewHolder : RecyclerView.ViewHolder
        {
            public HeaderViewHolder(View view) : base(view)
            {
                HeaderTitle = view.FindViewById<TextView>(Resource.Id.headerTitle);
            }

            public TextView HeaderTitle { get; }
        }

        /// <summary>
        /// Looks up the cell's views once, so each bind only sets their content.
        /// </summary>
        public class ItemViewHolder : RecyclerView.ViewHolder
        {
            public ItemViewHolder(View view) : base(view)
            {
                RootView = view;
                ImageItem = view.FindViewById<ImageView>(Resource.Id.imageItem);
                TitleItem = view.FindViewById<TextView>(Resource.Id.titleItem);
                IconBack = view.FindViewById<ImageView>(Resource.Id.iconback);
            }

            public View RootView { get; }
            public ImageView ImageItem { get; }
            public TextView TitleItem { get; }
            public ImageView IconBack { get; }
        }
    }
}
