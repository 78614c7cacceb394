/*
 * Outputs one minus a float input, so an input of 0.3 gives 0.7. The Input setter skips unchanged
 * values, and Out notifies only on a real change.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Mathf {
    public class NodeInverseFloat : BaseNode {
        public NodeInverseFloat() {

        }
        private float input = 1;
        /// <summary>
        /// Starts at 0, which the default input gives.
        /// </summary>
        private float outvalue = 0;

        [PropIn]
        public float Input {
            get { return input; }
            set {
                if (input == value) return;
                input = value;
                // Inputs above 1 give negative results, for example 1.5 gives -0.5, because
                // nothing clamps the range.
                Out = 1.0f - input;
            }
        }

        [PropOut]
        public float Out {
            get { return outvalue; }
            set {
                if (outvalue == value) return;
                outvalue = value;
                NotifyPropertyChanged("Out");
            }
        }
    }
}
