/*
 * Runs bounds, transform and image-matrix changes together as one transition set for an image
 * element.
 */
using Android.Transitions;

namespace ALRARIX.AppDroidNew.Animation {
    public class ImageElementTransition : TransitionSet {
        public ImageElementTransition() {
            this.SetOrdering(TransitionOrdering.Together);
            this.AddTransition(new ChangeBounds())
                .AddTransition(new ChangeTransform())
                .AddTransition(new ChangeImageTransform());

        }
    }
}
