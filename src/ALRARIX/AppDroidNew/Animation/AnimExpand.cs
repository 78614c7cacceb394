/*
 * Expands and collapses views by animating their layout height. Expand measures the height the
 * view needs at its parent's width, sets the height to 0, makes the view visible and runs
 * HeightExpander, which grows the height each frame and switches to WrapContent at the end.
 * CollapseExe runs HeightCollapser from the view's measured height down to 0 and sets the view
 * Gone at the end. Each frame writes LayoutParameters.Height and calls RequestLayout, so the
 * parent re-lays out throughout.
 */
using Android.Animation;
using Android.Content;
using Android.Hardware;
using Android.Views;
using Android.Views.Animations;
using MelnoVex.LibPortable.Debug;
using Java.Interop;
using System;
using Android.App;
using Android.Content.Res;
using Android.Media.Effect;
using Android.Views.Accessibility;
using Object = Java.Lang.Object;


namespace ALRARIX.AppDroidNew.Animation {
    public class AnimExpandCollapse
    {
        
        public static void Expand(View v) 
        {
            // Measure takes MeasureSpecs: width matches the parent exactly, height is unconstrained.
            v.Measure(View.MeasureSpec.MakeMeasureSpec(((View)v.Parent).Width, MeasureSpecMode.Exactly),
                View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
            var targetHeight = v.MeasuredHeight;
            Dlog.v("TARGETHEIGHT: ",targetHeight);
            
            // The height is zeroed before the view becomes visible, so it does not appear at full
            // size on the first frame.
            v.LayoutParameters.Height = 0;
            v.Visibility = ViewStates.Visible;

            Android.Views.Animations.Animation a = new HeightExpander(v, targetHeight);
            // 1dp/ms
            int duration=(int)(targetHeight / v.Context.Resources.DisplayMetrics.Density);
            Dlog.v("Duration: ", duration);
            a.Duration = duration;
            
            
            v.StartAnimation(a);
        }

        /// <summary>
        /// HeightExpander always starts from 0 and ends on WrapContent, so targetHeight sets the
        /// growth rate over the duration rather than the final height. The delay becomes the
        /// StartOffset.
        /// </summary>
        public static void ExpantToHeight(View v, int targetHeight, long duration, long delay=0) {
            Android.Views.Animations.Animation a = new HeightExpander(v, targetHeight);
            a.Duration = duration;
            a.StartOffset = delay;
            v.StartAnimation(a);
            
            
        }

        public static void SetViewToWrappedHeight(View v) {
            
            // Only the layout params change; the new height applies on the next layout pass.
            v.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
             
        }

        /// <summary>
        /// Unlike Collapse, this takes effect at once and leaves Visibility unchanged.
        /// </summary>
        public static void CollapseNow(View v) {
            v.LayoutParameters.Height = 0;
            v.RequestLayout();
        }
        
        
        
        public static void Collapse(View v)
        {
            CollapseExe(v, null, true, 0);
        }
        
        
        public static void CollapseExe(View v, Android.Views.Animations.Animation.IAnimationListener animationListener,bool autoDuration,int duration)
        {
            // MeasuredHeight comes from the last measure pass, so the view must already have been
            // laid out for the collapse to start from its real height.
            var initialHeight = v.MeasuredHeight;
            
            Android.Views.Animations.Animation a = new HeightCollapser(v, initialHeight);
            if (autoDuration) {
                a.Duration = (int)(initialHeight / v.Context.Resources.DisplayMetrics.Density);
            }
            else {
                a.Duration = duration;
            }

            // The listener lets the caller act when the collapse finishes, after the last frame
            // has set the view Gone.
            if(animationListener != null) { a.SetAnimationListener(animationListener); }
            v.StartAnimation(a);
        }
    }
        
    class HeightExpander : Android.Views.Animations.Animation {

        private View v;
        private int targetHeight;

        public HeightExpander(View v, int targetHeight)
        {
            
            this.v = v;
            this.targetHeight = targetHeight;
        }

        protected override void ApplyTransformation(float interpolatedTime, Transformation t)
        {
            // The last frame switches to WrapContent instead of the measured pixel height, so the
            // view can still resize with its content afterwards. Mid-animation the height is
            // linear, e.g. a target of 200 at t 0.5 gives 100.
            v.LayoutParameters.Height = interpolatedTime >= 1 ? ViewGroup.LayoutParams.WrapContent :  (int)(targetHeight * interpolatedTime);
            v.RequestLayout();
            base.ApplyTransformation(interpolatedTime, t);
        }
        /// <summary>
        /// Returning true tells the animation system that the view's bounds change during the
        /// animation.
        /// </summary>
        public override bool WillChangeBounds()
        {
            return true;
        }
    }
    
    
    class HeightCollapser : Android.Views.Animations.Animation {

        private  View v;
        private int initialHeight;

        public HeightCollapser(View v, int initialHeightStart) {
            this.v = v;
            initialHeight = initialHeightStart;
           
        }


        protected override void ApplyTransformation(float interpolatedTime, Transformation t) {
            if (interpolatedTime >= 1) {
                // At the end the view is hidden with Gone rather than given a height of 0, so
                // LayoutParameters.Height keeps the last interpolated value.
                v.Visibility = ViewStates.Gone;
            }
            else {
                // The height shrinks linearly, e.g. an initial 200 at t 0.25 gives 200 - 50 = 150.
                v.LayoutParameters.Height = initialHeight - (int)(initialHeight * interpolatedTime);
                v.RequestLayout();
            }
            base.ApplyTransformation(interpolatedTime, t);
        }
        public override bool WillChangeBounds()
        {
            return true;
        }
    }
}
