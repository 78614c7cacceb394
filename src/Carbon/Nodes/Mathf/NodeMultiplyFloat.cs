/*
 * Multiplies two float inputs into one output. Each input setter recomputes A * B, and Out
 * notifies only when the product changes.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Mathf {
    public class NodeMultiplyFloat : BaseNode {

        public NodeMultiplyFloat() {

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
                // With B at 0, changing A from 2 to 5 keeps Out at 0, so no notification is
                // raised.
                Out = a * b;
            }
        }
        [PropIn()]
        public float B {
            get { return b; }
            set {
                if (b == value) return;
                b = value;
                Out = a * b;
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
