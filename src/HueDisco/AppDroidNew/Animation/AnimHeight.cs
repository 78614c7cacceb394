/*
 * Animates a view's layout height linearly from its current layout height to a target, making the
 * view visible first. The default duration is 500 ms.
 */
using Android.Views;
using Android.Views.Animations;

namespace HueDisco.AppDroidNew.Animation
{
    public class AnimHeight
    {
        public static void FromCurrentTo(View v, int targetHeight, long duration = 500)
        {
            v.Visibility = ViewStates.Visible;
            Android.Views.Animations.Animation a = new AnimateHeightExe(v, targetHeight);
            a.Duration = duration;
            v.StartAnimation(a);
        }
    }

    class AnimateHeightExe : Android.Views.Animations.Animation
    {
        private View v;
        private int startHeight;
        private int targetHeight;

        public AnimateHeightExe(View v, int targetHeight)
        {
            this.v = v;
            // Captured at construction, so it is a pixel size only when the layout height is
            // explicit, not a wrap or match constant.
            this.startHeight = v.LayoutParameters.Height;
            this.targetHeight = targetHeight;
        }
        protected override void ApplyTransformation(float interpolatedTime, Transformation t)
        {
            // The time is clamped to 1 so the last frame lands exactly on the target height.
            float realInterpolatedtime = interpolatedTime >= 1 ? 1 : interpolatedTime;

            int value = 0;

            // Both branches give the same linear path from startHeight to targetHeight. Example:
            // start 100, target 40 and time 0.25 give 40 + 60 × 0.75 = 85.
            if (targetHeight > startHeight)
            {
                value = (int)interpolateValue(realInterpolatedtime, startHeight, targetHeight);
            }
            else
            {
                value = (int)interpolateValue(1.0f - realInterpolatedtime, targetHeight, startHeight);
            }
            v.LayoutParameters.Height = value;
            v.RequestLayout();

            base.ApplyTransformation(interpolatedTime, t);
        }
        public override bool WillChangeBounds()
        {
            return true;
        }
        private float interpolateValue(float normValue, float toMin, float toMax)
        {
            return toMin + ((toMax - toMin) * normValue);
        }
    }
}
