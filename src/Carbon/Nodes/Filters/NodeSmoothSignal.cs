/*
 * Adds each In sample to a LimitedDoubleQueue created with a limit of 5 and publishes the queue's
 * AvgValue as Out. MaxSamples reads and writes the queue's own limit.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using CoreSharedLibrary.ListUtils;

namespace Carbon.Nodes.Filters
{
    public class NodeSmoothSignal : BaseNode
    {
        public NodeSmoothSignal()
        {

        }

        LimitedDoubleQueue queue = new LimitedDoubleQueue(5);

        float input;
        [PropIn]
        public float In
        {
            get => input;
            set
            {
                input = value;
                // Every assignment adds a sample, so a repeated value still counts again in the
                // average.
                queue.Add(input);
                Out = queue.AvgValue;
            }
        }

        double result;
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

        [PropEditor]
        public int MaxSamples
        {
            get => queue.MaxSamples;
            set
            {
                queue.MaxSamples = value;
                // Out is recomputed at once, so a changed sample limit shows up without waiting
                // for the next input.
                Out = queue.AvgValue;
            }
        }
    }
}
