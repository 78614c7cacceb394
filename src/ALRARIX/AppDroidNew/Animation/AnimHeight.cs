/*
 * Animates a view's layout height from its current LayoutParameters.Height to a target.
 * FromCurrentTo makes the view visible and starts AnimateHeightExe. That animation captures the
 * start height when it is constructed, then sets an interpolated height and requests a layout on
 * every frame.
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
using Java.Nio.FileNio;
using Object = Java.Lang.Object;


namespace ALRARIX.AppDroidNew.Animation {
    public class AnimHeight {

        public static void FromCurrentTo(View v, int targetHeight, long duration=500) {
            
            v.Visibility = ViewStates.Visible;

            Android.Views.Animations.Animation a = new AnimateHeightExe(v, targetHeight);
            a.Duration = duration;

            v.StartAnimation(a);
        }
    }
    class AnimateHeightExe : Android.Views.Animations.Animation {

        private View v;
        private int startHeight;
        private int targetHeight;

        public AnimateHeightExe(View v, int targetHeight) {
            this.v = v;
            // Read once, here; the start must be a real pixel height in the params, because it is
            // used directly as a number.
            this.startHeight = v.LayoutParameters.Height;
            this.targetHeight = targetHeight;
        }

        protected override void ApplyTransformation(float interpolatedTime,
            Transformation t) {
            // Clamps time to 1 so the final frame lands exactly on the target.
            var normTime = interpolatedTime >= 1 ? 1 : interpolatedTime;
            var newHeight = 0;
            if (targetHeight > startHeight) {
                newHeight = (int)interpolateValue(normTime, startHeight, targetHeight);
            }
            else {
                // When shrinking, interpolating from target to start with 1 - t gives the same
                // linear path. For example, start 100, target 40 and t 0.25 give 40 + 60 × 0.75 =
                // 85; equal heights stay at the target.
                newHeight = (int)interpolateValue(1-normTime, targetHeight, startHeight);
            }
            
            
            v.LayoutParameters.Height = newHeight;
            v.RequestLayout();
            base.ApplyTransformation(interpolatedTime, t);
        }

        public override bool WillChangeBounds() {
            return true;
        }
        
        private float interpolateValue(float normValue, float toMin, float toMax) {
            return toMin + (toMax - toMin) * normValue;
        }
    }
}
