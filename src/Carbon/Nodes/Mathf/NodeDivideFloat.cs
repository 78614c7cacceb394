/*
 * Divides input A by input B into one float output. Each input setter recomputes A / B, and Out
 * logs through Dlog.v and notifies only when the quotient changes.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using MelnoVex.LibPortable.Debug;

namespace Carbon.Nodes.Mathf {
    public class NodeDivideFloat : BaseNode {

        public NodeDivideFloat() {

        }

        private float a = 1;
        private float b = 1;
        private float result = 1;

        [PropIn()]
        public float A {
            get { return a; }
            set {
                if (a == value) return;
                a = value;
                Out = a / b;
            }
        }
        [PropIn()]
        public float B {
            get { return b; }
            set {
                if (b == value) return;
                b = value;
                // Float division raises no exception when B is 0: an A of 2 gives positive
                // infinity and an A of 0 gives NaN.
                Out = a / b;
            }
        }

        [PropOut()]
        public float Out {
            get { return result; }
            set {
                if (result == value) return;
                result = value;
                Dlog.v("Divide Node", result);
                NotifyPropertyChanged("Out");
            }
        }
    }
}
