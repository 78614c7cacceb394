/*
 * Keeps Out at the float midpoint of inputs A and B: each input setter recomputes it on a real
 * change, and Out raises its change notice only when the average differs.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Mathf {

    // Average between 2 floating point values
    public class NodeAverageFloat : BaseNode {
        /// <summary>
        /// Starts at 1, the average of the default inputs, so no notice is needed before the first
        /// change.
        /// </summary>
        private float result = 1;

        public NodeAverageFloat() {

        }

        private float a = 1;
        private float b = 1;

        [PropIn()]
        public float A {
            get { return a; }
            set {
                if (a == value) return;
                a = value;
                // Float midpoint; A = 1 and B = 4 give 2.5.
                Out = (a + b) / 2.0f;
            }
        }
        [PropIn()]
        public float B {
            get { return b; }
            set {
                if (b == value) return;
                b = value;
                Out = (a + b) / 2.0f;
            }
        }

        [PropOut()]
        public float Out {
            get { return result; }
            set {
                if (result == value) return;
                result = value;
                NotifyPropertyChanged("Out");
            }
        }
    }
}
