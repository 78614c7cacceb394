/*
 * Backs a grid of sound buttons: each cell shows a title from Titles, an optional icon named in
 * Icons, and a background tinted with one shared Color. GetView inflates a cell only when it has
 * none to reuse, wires its click handler once, then rebinds the cell for the requested position. A
 * click reports the cell's current position through OnClick and plays a short shake animation.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.Core.Content.Resources;
using MelnoVex.LibPortable.Debug;
using Java.Lang.Reflect;
using System.Collections.Generic;
using System;

namespace ALRARIX.AppDroidNew.Adapters
{
    public class ButtonGridAdapter : BaseAdapter
    {
        private LayoutInflater layoutInflator;
        /// <summary>
        /// Receives the clicked position; it may be left unset, since the click handler calls it
        /// with a null-conditional invoke.
        /// </summary>
        public Action<int> OnClick;

        public ButtonGridAdapter(Context context, List<string> titles, List<string> icons, Android.Graphics.Color color)
        {
            layoutInflator = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            Context = context;
            Titles = titles;
            Icons = icons;
            Color = color;
        }
        /// <summary>
        /// Only Titles decides the cell count, so Icons must hold at least as many entries or
        /// GetView will fail indexing it.
        /// </summary>
        public override int Count
        {
            get
            {
                return Titles.Count;
            }
        }

        public Context Context { get; }
        public List<string> Titles { get; }
        public List<string> Icons { get; }
        public Color Color { get; }

        /// <summary>
        /// Cells are looked up by position in Titles and Icons, so no item object or id is exposed
        /// here.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return 0;
        }

        public override View GetView(int position, View view, ViewGroup parent)
        {
            // The click handler is attached only when a cell is first inflated, so a reused view
            // is never given a second handler.
            if (view == null)
            {
                view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.GridItemSoundButton, parent, false);
                view.Click += (sender, e) =>
                {
                    // The handler reads the position stored on the view, so a reused view
                    // reports its current position.
                    int clickedPosition = (int)((View)sender).Tag;
                    Dlog.v("SingleShotClicked", clickedPosition);
                    OnClick?.Invoke(clickedPosition);
                    Android.Views.Animations.Animation animationw = AnimationUtils.LoadAnimation(parent.Context, Resource.Animation.tiny_shake);
                    view.StartAnimation(animationw);
                };
            }

            // This is set on every bind, new or reused, so the handler above always reads the
            // cell's current position.
            view.Tag = position;
            ImageView imageItem = view.FindViewById<ImageView>(Resource.Id.imageItem);
            TextView titleItem = view.FindViewById<TextView>(Resource.Id.titleItem);
            ImageView iconBack = view.FindViewById<ImageView>(Resource.Id.iconback);

            var title = Titles[position];
            titleItem.Text = title;
            // File extensions are stripped to match resource field names, for example "bell.png"
            // becomes "bell"; if no drawable has that name, the image view is left as it was.
            Drawable icon = GetIcon(Icons[position].Replace(".png", "").Replace(".jpg", ""), Context);
            if (icon != null)
            {
                imageItem.SetImageDrawable(icon);
            }
            // Src mode makes Color replace the background image's own colors.
            iconBack.SetColorFilter(Color, PorterDuff.Mode.Src);

            return view;
        }

        private Drawable GetIcon(string resourceName, Context context)
        {
            // The name is resolved by reflection on the generated Resource.Drawable class, and a
            // name with no field yields null instead of an exception.
            if (typeof(Resource.Drawable).GetField(resourceName) == null) {
                return null;
            }
            int resourceId = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
            return ResourcesCompat.GetDrawable(context.ApplicationContext.Resources, resourceId, null);
        }
    }
}
