/*
 * Fades views in or out with an AlphaAnimation. Every public overload funnels into FadeExe with
 * from and to set to 0 and 1, or 1 and 0. GetFadeAnimation builds the animation, so callers can
 * also get one without starting it. Only the drawing is animated; the view's Alpha and Visibility
 * properties are not changed, so hiding the view afterwards is up to the caller.
 */
using Android.Animation;
using Android.Content;
using Android.Views;
using Android.Views.Animations;
using Java.Lang;
using Object = Java.Lang.Object;

namespace ALRARIX.AppDroidNew.Animation {
    public class AnimFadeAlpha {
        
        public static void FadeIn(View v, long durationInMs, long delay) {
            FadeExe(v, 0,1, durationInMs, delay);
        }

        public static void FadeIn(View v, long durationInMs) {
            FadeExe(v, 0, 1, durationInMs);
        }

        public static void FadeIn(View v) {
            FadeExe(v, 0, 1);
        }
        
        public static void FadeOut(View v, long durationInMs, long delay) {
            FadeExe(v, 1,0, durationInMs, delay);
        }

        public static void FadeOut(View v, long durationInMs) {
            FadeExe(v, 1,0, durationInMs);
        }
        
        public static void FadeOut(View v) {
            FadeExe(v, 1,0);
        }

        /// <summary>
        /// The defaults of 1000 ms and no delay fill in for the shorter overloads, so FadeIn(v) is
        /// a one-second fade that starts at once.
        /// </summary>
        private static void FadeExe(View v, float from, float to, long durationInMs=1000, long delay=0) {
            
            
            Android.Views.Animations.Animation fadeAnim = GetFadeAnimation(from, to, durationInMs, delay);
            v.StartAnimation(fadeAnim);
        }
        
        public static Android.Views.Animations.Animation GetFadeAnimation (float from, float to, long durationInMs, long delay) {

            var fadeAnim = new AlphaAnimation(from, to);
            fadeAnim.Duration = durationInMs;
            fadeAnim.StartOffset = delay;
            return fadeAnim;
        }
    }
}
