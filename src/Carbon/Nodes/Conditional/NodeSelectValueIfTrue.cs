using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Conditional
{
    /// <summary>
    /// Each time IfTrue is set to true, Out takes a new random value from 0 to 1; setting it to
    /// false keeps the last value.
    /// </summary>
    public class NodeSelectValueIfTrue : BaseNode
    {
        private static Random random = new Random();
        private bool ifTrue;
        private float result;

        public NodeSelectValueIfTrue()
        {
        }

        [PropIn]
        public bool IfTrue
        {
            get { return ifTrue; }
            set
            {
                ifTrue = value;
                if (ifTrue)
                    Out = (float)random.NextDouble();
            }
        }

        [PropOut]
        public float Out
        {
            get { return result; }
            set
            {
                result = value;
                NotifyPropertyChanged("Out");
            }
        }
    }
}
