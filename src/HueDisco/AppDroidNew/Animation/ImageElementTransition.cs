/*
 * A transition set for shared image elements that animates bounds, transform and image matrix
 * changes at the same time rather than in sequence.
 */
using Android.Transitions;

namespace HueDisco.AppDroidNew.Animation
{
    public class ImageElementTransition : TransitionSet
    {
        public ImageElementTransition()
        {
            SetOrdering(TransitionOrdering.Together);

            AddTransition(new ChangeBounds())
                .AddTransition(new ChangeTransform())
                .AddTransition(new ChangeImageTransform());
        }

    }
}
