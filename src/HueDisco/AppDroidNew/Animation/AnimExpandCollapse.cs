/*
 * Animates a view's height open and closed by setting its layout height on every frame and
 * requesting layout. Expand measures the view's natural height, starts it at zero and grows it
 * with HeightExpander, ending at wrap content. CollapseExe shrinks the view from its measured
 * height with HeightCollapser and sets it Gone at the end. The automatic durations allow one
 * millisecond per density-independent pixel, so taller views take longer.
 */
using Android.Views;
using Android.Views.Animations;
using MelnoVex.LibPortable.Debug;

namespace HueDisco.AppDroidNew.Animation
{
    public class AnimExpandCollapse
    {
        public static void Expand(View v)
        {
            // Measure takes MeasureSpecs: width matches the parent exactly, height is unconstrained.
            v.Measure(View.MeasureSpec.MakeMeasureSpec(((View)v.Parent).Width, MeasureSpecMode.Exactly),
                View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
            int targetHeight = v.MeasuredHeight;

            Dlog.v("TARGETHEIGHT: " , targetHeight);

            // Older versions of android (pre API 21) cancel animations for views with a height of 0.
            v.LayoutParameters.Height = 0;
            v.Visibility = ViewStates.Visible;
            Android.Views.Animations.Animation a = new HeightExpander(v, targetHeight);

            // Expansion speed of 1dp/ms
            int value = (int)(targetHeight / v.Context.Resources.DisplayMetrics.Density);
            Dlog.v("Duration: ", value);

            // Example: a view measured at 300 px on a density 2.0 screen expands over 150 ms.
            a.Duration = value;
            v.StartAnimation(a);
        }
        /// <summary>
        /// Grows from zero towards targetHeight after the delay without changing visibility. When
        /// done, it leaves the view at wrap content rather than at targetHeight.
        /// </summary>
        public static void ExpantToHeight(View v, int targetHeight, long duration,long delay = 0)
        {
            var a = new HeightExpander(v, targetHeight);
            a.Duration = duration;
            a.StartOffset = delay;
            v.StartAnimation(a);
        }

        public static void SetViewToWrappedHeight(View v)
        {
            // Only the layout parameter changes; it takes effect on the next layout pass.
            v.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
        }

        public static void CollapseNow(View v)
        {
            // Collapses at once with no animation, and leaves visibility as it is.
            v.LayoutParameters.Height = 0;
            v.RequestLayout();
        }

        public static void Collapse(View v)
        {
            CollapseExe(v, null, true, 0);
        }

        public static void CollapseExe(View v, Android.Views.Animations.Animation.IAnimationListener animationListener, bool autoDuration, int duration)
        {
            // Uses the last measured height, so the view must have been laid out before this is
            // called.
            int initialHeight = v.MeasuredHeight;
            var a = new HeightCollapser(v, initialHeight);

            if (autoDuration)
            {
                // Same rule as Expand: 200 px at density 2.0 collapses in 100 ms.
                a.Duration = (int)(initialHeight / v.Context.Resources.DisplayMetrics.Density);
            }
            else
            {
                a.Duration = duration;
            }

            if (animationListener != null)
            {
                a.SetAnimationListener(animationListener);
            }
            v.StartAnimation(a);
        }
    }

    class HeightExpander : Android.Views.Animations.Animation
    {
        private View v;
        private int targetHeight;

        public HeightExpander(View v, int targetHeight)
        {
            this.v = v;
            this.targetHeight = targetHeight;
        }
        protected override void ApplyTransformation(float interpolatedTime, Transformation t)
        {
            // Example: a target of 200 at time 0.5 gives 100 px. At the end the height switches to
            // wrap content so the view can follow later content changes.
            int value = interpolatedTime >= 1 ? ViewGroup.LayoutParams.WrapContent : (int)(targetHeight * interpolatedTime);
            v.LayoutParameters.Height = value;
            v.RequestLayout();

            base.ApplyTransformation(interpolatedTime, t);
        }
        public override bool WillChangeBounds()
        {
            return true;
        }
    }

    class HeightCollapser : Android.Views.Animations.Animation
    {
        private View v;
        private int initialHeight;

        public HeightCollapser(View v, int initialHeightStart)
        {
            this.v = v;
            this.initialHeight = initialHeightStart;
        }

        protected override void ApplyTransformation(float interpolatedTime, Transformation t)
        {
            // At the end the view is set Gone rather than left at height 0, so it takes no layout
            // space.
            if (interpolatedTime >= 1)
            {
                v.Visibility = ViewStates.Gone;
            }
            else
            {
                // Example: an initial height of 200 at time 0.25 gives 200 - 50 = 150 px.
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
