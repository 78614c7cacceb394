/*
 * A ViewPager whose height wraps its first child. Before measuring, it measures child 0 with
 * unlimited height and then fixes the pager's own height to that child's measured height, so other
 * children do not affect the height.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using MelnoVex.LibPortable.Debug;

namespace HueDisco.AppDroidNew.UserViews
{
    public class WrapHeightViewPager : ViewPager
    {
        public WrapHeightViewPager(Context context) : base(context)
        {
        }

        public WrapHeightViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
        
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            try
            {
                var child = GetChildAt(0);
                if (child != null)
                {
                    // An unspecified height lets the child report its natural height at the
                    // pager's width.
                    child.Measure(widthMeasureSpec, MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
                    int h = child.MeasuredHeight;
                    heightMeasureSpec = MeasureSpec.MakeMeasureSpec(h, MeasureSpecMode.Exactly);
                }
            } catch (System.Exception e)
            {
                // On any failure the error is logged and the incoming height spec is kept.
                Dlog.v("Measure exception", e.Message);
            }

            // Always called, with either the child's exact height or the original spec.
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
