/*
 * Scales views in, out or between two scales about their centre, using property animators that
 * change ScaleX and ScaleY together on a decelerating curve. Each method clears any running view
 * animation, measures the view to place the pivot at its centre, sets the starting scale at once
 * and starts the set after the given delay. Scaling down to zero ends with the view Invisible,
 * which keeps its layout space. Optional callbacks run when the set ends.
 */
using System;
using Android.Animation;
using Android.Views;
using Android.Views.Animations;
using MelnoVex.LibPortable.Debug;

namespace HueDisco.AppDroidNew.Animation
{
    public class AnimScale
    {
        public static void ScaleIn(View view, long duration, long delay, bool makeVisible=false, Action AnimEnd = null)
        {

            view.ClearAnimation();

            view.Measure(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            // The pivot is half the measured size, so the view scales about its centre.
            view.PivotX = view.MeasuredWidth * 0.5f;
            view.PivotY = view.MeasuredHeight * 0.5f;
            var animSet = new AnimatorSet();
            animSet.SetDuration(duration);
            animSet.StartDelay = delay;
            animSet.SetInterpolator(new DecelerateInterpolator());
            // The start scale is applied before the delay, so the view sits at scale 0 while the
            // delay runs.
            view.ScaleX = 0;
            view.ScaleY = 0;
            animSet.PlayTogether(
                       ObjectAnimator.OfFloat(view, "scaleX", 1),
                       ObjectAnimator.OfFloat(view, "scaleY", 1));
            // Applied at once, before the delay, so the view is visible but scaled to zero until
            // the animation runs.
            if (view != null && makeVisible)
            {
                view.Visibility = Android.Views.ViewStates.Visible;
            }
                


            animSet.AnimationEnd += (object sender, EventArgs e) =>
            {
                AnimEnd?.Invoke();
            };
            animSet.Start();
        }


        public static void ScaleOut(View view, long duration, long delay)
        {

            view.ClearAnimation();

            view.Measure(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            view.PivotX = view.MeasuredWidth * 0.5f;
            view.PivotY = view.MeasuredHeight * 0.5f;
            var animSet = new AnimatorSet();
            animSet.SetDuration(duration);
            animSet.StartDelay = delay;
            animSet.SetInterpolator(new DecelerateInterpolator());


            view.ScaleX = 1;
            view.ScaleY = 1;
            animSet.PlayTogether(
                       ObjectAnimator.OfFloat(view, "scaleX", 0),
                       ObjectAnimator.OfFloat(view, "scaleY", 0));
                                                            
            


            animSet.AnimationEnd += (object sender, EventArgs e) =>
            {
                if (view != null)
                {
                    // Invisible rather than Gone keeps the view's space in the layout.
                    view.Visibility = ViewStates.Invisible;
                }
            };
            animSet.Start();
        }


        public static void ScaleFromTo(View view, float fromScale, float toScale, long duration, long delay, Action AnimEnd = null)
        {

            view.ClearAnimation();

            view.Measure(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            view.PivotX = view.MeasuredWidth * 0.5f;
            view.PivotY = view.MeasuredHeight * 0.5f;
            var animSet = new AnimatorSet();
            animSet.SetDuration(duration);
            animSet.StartDelay = delay;
            animSet.SetInterpolator(new DecelerateInterpolator());


            view.ScaleX = fromScale;
            view.ScaleY = fromScale;
            animSet.PlayTogether(
                       ObjectAnimator.OfFloat(view, "scaleX", toScale),
                       ObjectAnimator.OfFloat(view, "scaleY", toScale));



            // Hides the view at the end when it was scaled down to 0.
            animSet.AnimationEnd += (object sender, EventArgs e) =>
            {
                if (view != null && toScale == 0)
                {
                    view.Visibility = ViewStates.Invisible;
                }
                AnimEnd?.Invoke();
            };
            animSet.Start();
        }
    }

}
