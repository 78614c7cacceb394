/*
 * Smooths the In signal with an exponential moving average held in lowPassResults and publishes
 * the result as Out. Alpha, usually between 0 and 1, sets how much weight each new sample gets.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Filters
{
    public class NodeLowPass : BaseNode
    {
        public NodeLowPass()
        {
        }

        private float lowPassResults = 0;

        private float input;

        [PropIn]
        public float In
        {
            get => input;
            set
            {
                // A single NaN would stay in lowPassResults and make every later output NaN, so
                // NaN samples are dropped before they reach the filter.
                if (float.IsNaN(value)) return;
                input = value;
                Out = lowpassFilter(input);

            }
        }

        private float alpha = 0.05f;

        private float result;
        [PropOut]
        public float Out
        {
            get => result;
            set
            {
                if (float.IsNaN(value)) return;
                // There is no equality guard, so every accepted sample raises a notification.
                result = value;
                NotifyPropertyChanged("Out");
            }
        }

        [PropEditor]
        public float Alpha
        {
            get => alpha;
            set
            {
                alpha = value;
            }
        }


        private float lowpassFilter(float valueToFilter)
        {
            // With alpha 0.05, starting at 0 with an input of 10, the first output is 0.5 and the
            // second is 0.975, moving gradually toward 10.
            lowPassResults = alpha * valueToFilter + (1.0f - alpha) * lowPassResults;
            return lowPassResults;
        }
    }
}
