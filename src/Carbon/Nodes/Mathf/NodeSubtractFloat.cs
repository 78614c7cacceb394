/*
 * Subtracts input B from input A into one float output. Each input setter recomputes A - B, and
 * Out logs through Dlog.v and notifies only when the difference changes.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using MelnoVex.LibPortable.Debug;

namespace Carbon.Nodes.Mathf {
    public class NodeSubtractFloat : BaseNode {

        public NodeSubtractFloat() {

        }

        /// <summary>
        /// Starts at 0, which matches the defaults A = 1 and B = 1 before any input is set.
        /// </summary>
        private float result;

        private float a = 1;
        private float b = 1;

        [PropIn()]
        public float A {
            get { return a; }
            set {
                if (a == value) return;
                a = value;
                Out = a - b;
            }
        }
        [PropIn()]
        public float B {
            get { return b; }
            set {
                if (b == value) return;
                b = value;
                Out = a - b;
            }
        }

        [PropOut()]
        public float Out {
            get { return result; }
            set {
                if (result == value) return;
                result = value;
                Dlog.v("NodeSubtractFloat Node", result);
                NotifyPropertyChanged("Out");
            }
        }
    }
}
