/*
 * Produces a high-pass version of the In signal by keeping a running low-pass estimate and
 * outputting the input minus that estimate, with Alpha setting how fast the estimate follows.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Filters
{
    public class NodeHighPass : BaseNode
    {
        public NodeHighPass()
        {
        }

        private double lowPassResults = 0;

        private float input;

        [PropIn]
        public float In
        {
            get => input;
            set
            {
                // There is no equality guard, because every sample, even a repeated one, must
                // advance the filter state.
                input = value;                
                Out = HighPass(input);

            }
        }

        private double result;
        [PropOut]
        public double Out
        {
            get => result;
            set
            {
                if (result == value)
                    return;
                result = value;
                NotifyPropertyChanged("Out");
            }
        }

        private double alpha = 0.05;
        [PropEditor]
        public double Alpha
        {
            get => alpha;
            set
            {
                alpha = value;
            }
        }


        /// <summary>
        /// lowPassResults persists across calls, so each call depends on every earlier input.
        /// </summary>
        private float HighPass(float inval)
        {
            double input = inval;
            // With Alpha 0.05 and a steady input of 1, the first call gives an estimate of 0.05
            // and an output of 0.95. Later calls move the estimate toward 1, so the output decays
            // toward 0.
            lowPassResults = Alpha * input + (1.0 - Alpha) * lowPassResults;
            return (float)(input - lowPassResults);
        }
    }
}
