/*
 * Scales views up, down or between two factors around their centre, using an AnimatorSet of scaleX
 * and scaleY ObjectAnimators with a DecelerateInterpolator. Each method measures the view, sets
 * the pivot to half its measured size, sets the start scale directly on the view and then animates
 * to the end value. The animation therefore starts from the given scale rather than the current
 * one. ScaleOut, and ScaleFromTo when shrinking to 0 or less, make the view Invisible when the set
 * ends.
 */
using Android.Animation;
using Android.Views.Animations;



namespace ALRARIX.AppDroidNew.Animation {
    public class AnimScale {
        
        public static void ScaleIn(Android.Views.View view, long duration, long delay, bool makeVisible=false) {
           
            // The view is measured here so the pivot has a size even before the view has been laid
            // out; the pivot then sits at its centre.
            view.Measure(-2,-2);
            view.PivotX = view.MeasuredWidth * .5f;
            view.PivotY = view.MeasuredHeight * .5f;
            var animSetXY = new AnimatorSet();
            animSetXY.SetDuration(duration);
            animSetXY.StartDelay = delay;
            animSetXY.SetInterpolator(new DecelerateInterpolator());
            view.ScaleX = 0;
            view.ScaleY = 0;
            
            
            // Given a single value, OfFloat animates from the property's current value, which is
            // the 0 just set.
            animSetXY.PlayTogether(
                ObjectAnimator.OfFloat(view, "scaleX", 1),
                ObjectAnimator.OfFloat(view, "scaleY", 1));

            // The view is made visible before Start so the scale-up can be seen; with makeVisible
            // false, visibility is left to the caller.
            if (view != null && makeVisible) {
                view.Visibility = Android.Views.ViewStates.Visible;
            }
            
            animSetXY.Start();
            
        }

        public static void ScaleOut(Android.Views.View view, long duration, long delay)
        {
            view.Measure(-2,-2);
            view.PivotX = view.MeasuredWidth * .5f;
            view.PivotY = view.MeasuredHeight * .5f;
            
            var animSetXY = new AnimatorSet();
            animSetXY.SetDuration(duration);
            animSetXY.StartDelay = delay;
            animSetXY.SetInterpolator(new DecelerateInterpolator());
            view.ScaleX = 1;
            view.ScaleY = 1;
            animSetXY.PlayTogether(
                ObjectAnimator.OfFloat(view, "scaleX", 0),
                ObjectAnimator.OfFloat(view, "scaleY", 0));
            
            animSetXY.AnimationEnd += (b, e) => {
                if (view != null) {
                    // Invisible, rather than Gone, keeps the view's layout space after it has
                    // shrunk away.
                    view.Visibility = Android.Views.ViewStates.Invisible;
                }
            };
            
            animSetXY.Start();
        }
        
        public static void ScaleFromTo(Android.Views.View view, float fromScale, float toScale ,long duration, long delay)
        {
            view.Measure(-2,-2);
            view.PivotX = view.MeasuredWidth * .5f;
            view.PivotY = view.MeasuredHeight * .5f;
            
            var animSetXY = new AnimatorSet();
            animSetXY.SetDuration(duration);
            animSetXY.StartDelay = delay;
            animSetXY.SetInterpolator(new DecelerateInterpolator());
            view.ScaleX = fromScale;
            view.ScaleY = fromScale;
            animSetXY.PlayTogether(
                ObjectAnimator.OfFloat(view, "scaleX", toScale),
                ObjectAnimator.OfFloat(view, "scaleY", toScale));
            
            // The view is hidden at the end only when it was scaled down to nothing.
            animSetXY.AnimationEnd += (b, e) => {
                if (view != null && toScale <= 0) {
                    view.Visibility = Android.Views.ViewStates.Invisible;
                }
            };
            
            animSetXY.Start();
        }
    }
}
