/*
 * Adds two float inputs into one output. Each input setter recomputes A + B, and Out raises its
 * change notification only when the sum differs from the stored one.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Mathf {
    public class NodeAddFloat : BaseNode {

        private float a = 1;
        private float b = 1;
        /// <summary>
        /// Starts at 2 so it already equals the default A + B of 1 + 1 before any input is set.
        /// </summary>
        private float result = 2;

        public NodeAddFloat() {

        }

        [PropIn()]
        public float A {
            get { return a; }
            set {
                if (a == value) return;
                a = value;
                Out = a + b;
            }
        }
        [PropIn()]
        public float B {
            get { return b; }
            set {
                if (b == value) return;
                b = value;
                Out = a + b;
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
