/*
 * An ImageView that measures itself to a 21 to 1 width-to-height ratio by handing its measure
 * specs to a ViewAspectRatioMeasurer and adopting the result.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;
using MelnoVex.LibPortable.Debug;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Support.V4.Graphics.Drawable;
using Android.Content.Res;

namespace HueDisco.AppDroidNew.UserViews
{
    public class ImageViewPaletteAspect : ImageView
    {

        private const double VIEW_ASPECT_RATIO = 21;

        private ViewAspectRatioMeasurer varm = new ViewAspectRatioMeasurer(VIEW_ASPECT_RATIO);
        
        public ImageViewPaletteAspect(Context context, IAttributeSet attrs) : base(context, attrs) { }
        
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Replaces the base measuring entirely. For example, an exact width of 420 with at
            // least 20 px of height allowed gives a height of 20.
            varm.measure(widthMeasureSpec, heightMeasureSpec);
            SetMeasuredDimension(varm.MeasuredWidth, varm.MeasuredHeight);
        }
   }
}
