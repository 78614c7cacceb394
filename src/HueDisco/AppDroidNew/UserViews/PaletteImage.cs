/*
 * An ImageView that draws its colour list as equal-width vertical stripes across the padded
 * content area, on top of whatever the base ImageView draws. Assigning Colors invalidates the view
 * so the stripes are redrawn.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;
using MelnoVex.LibPortable.Debug;
using Android.Graphics;
using System.Collections.Generic;
using System;
using Android.Support.V4.View;
using Android.Support.V4.Graphics.Drawable;
using Android.Content.Res;

namespace HueDisco.AppDroidNew.UserViews
{
    public class PaletteImage : ImageView
    {

        Paint paint = new Paint(PaintFlags.AntiAlias);
        List<int> colors = new List<int>();

        public PaletteImage(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public override void Draw(Canvas canvas)
        {
            base.Draw(canvas);
            // A null or empty list draws only the base image.
            if (colors == null || colors.Count <= 0) {
                return;
            }
            
            paint.SetStyle(Paint.Style.Fill);
            var horiz_padding = this.PaddingLeft + this.PaddingRight;
            int width = (this.Width - horiz_padding);
            var swatchWidth = 0;
            if (colors.Count > 0)
            {
                // width / colors.Count is integer division, so the stripe width is rounded down
                // before Ceiling sees it. For example, 100 px and 3 colours give 33 px stripes
                // covering 99 px.
                swatchWidth = (int)Math.Ceiling((float)(width / colors.Count));
            }

            Dlog.v("Drawing", "palette");
            Dlog.v("segmentWidth", swatchWidth);
            Dlog.v("ColorsCount", colors.Count);
            
            for (int i = 0; i < colors.Count; i++)
            {
                paint.Color = new Android.Graphics.Color(colors[i]);
                // Each stripe starts at PaddingLeft plus its index times the stripe width and
                // spans the full height between the top and bottom padding.
                canvas.DrawRect(new RectF(this.PaddingLeft + (i * swatchWidth), PaddingTop, (i * swatchWidth) + swatchWidth + this.PaddingLeft, (Height - PaddingBottom)), paint);
            }
        }

        public List<int> Colors {
            get
            {
                return colors;
            }

            set
            {
                // Keeps a reference to the caller's list, so later edits to that list appear only
                // when something triggers another redraw.
                colors = value;
                Invalidate();
            }
        }
    }
}
