/*
 * Fades a view in or out with a view AlphaAnimation. Overloads without a duration use 1000 ms, and
 * those without a delay start at once. No fill-after is set and visibility is never changed, so
 * callers that want a faded-out view to stay hidden must set its visibility themselves.
 */
using Android.Views;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Views.Animations;
using MelnoVex.LibPortable.Debug;

namespace HueDisco.AppDroidNew.Animation
{
    public class AnimFadeAlpha
    {
        public static void FadeIn(View v, long durationInMs, long delay)
        {
            FadeExe(v, 0f, 1f, durationInMs, delay);
        }
        public static void FadeIn(View v, long durationInMs)
        {
            FadeExe(v, 0f, 1f, durationInMs, 0);
        }
        public static void FadeIn(View v)
        {
            FadeExe(v, 0f, 1f, 1000, 0);
        }
        public static void FadeOut(View v, long durationInMs, long delay)
        {
            FadeExe(v, 1f, 0f, durationInMs, delay);
        }
        public static void FadeOut(View v, long durationInMs)
        {
            FadeExe(v, 1f, 0f, durationInMs, 0);
        }
        public static void FadeOut(View v)
        {
            FadeExe(v, 1f, 0f, 1000, 0);
        }
        private static void FadeExe(View v, float from, float to, long durationInMs, long delay)
        {
            var anim = GetFadeAnimation(from, to, durationInMs, delay);
            v.StartAnimation(anim);
        }
        /// <summary>
        /// Public so that callers can build the same fade and attach listeners or add it to their
        /// own set before starting it.
        /// </summary>
        public static Android.Views.Animations.Animation GetFadeAnimation(float from, float to, long durationInMs, long delay)
        {
            var anim = new AlphaAnimation(from, to);
            anim.Duration = durationInMs;
            anim.StartOffset = delay;
            return anim;
        }
    }

}
