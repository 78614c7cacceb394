/*
 * Multiplies up to ten float inputs, A through J, into one output. Each setter stores a changed
 * value and calls UpdateOut. UpdateOut multiplies only the inputs for which IsInputConnected
 * returns true and leaves the stored values of the others out of the product. Out notifies
 * listeners only when that product changes.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Mathf {
    public class NodeMultiplyMultiFloat : BaseNode {

        public NodeMultiplyMultiFloat() {

        }

        /// <summary>
        /// Every input and the result start at 1, the neutral factor for a product.
        /// </summary>
        private float a = 1;
        private float b = 1;
        private float c = 1;
        private float d = 1;
        private float e = 1;
        private float f = 1;
        private float g = 1;
        private float h = 1;
        private float i = 1;
        private float j = 1;
        private float result = 1;

        [PropIn()]
        public float A {
            get { return a; }
            set {
                // Because of the guard, assigning the same value does not call UpdateOut. Within
                // this class, UpdateOut runs only from these ten setters, so a change in
                // connection state alone does not refresh Out here.
                if (a == value) return;
                a = value;
                UpdateOut();
            }
        }
        [PropIn()]
        public float B {
            get { return b; }
            set {
                if (b == value) return;
                b = value;
                UpdateOut();
            }
        }

        [PropIn()]
        public float C {
            get { return c; }
            set {
                if (c == value) return;
                c = value;
                UpdateOut();
            }
        }
        [PropIn()]
        public float D {
            get { return d; }
            set {
                if (d == value) return;
                d = value;
                UpdateOut();
            }
        }
        [PropIn()]
        public float E {
            get { return e; }
            set {
                if (e == value) return;
                e = value;
                UpdateOut();
            }
        }

        [PropIn()]
        public float F {
            get { return f; }
            set {
                if (f == value) return;
                f = value;
                UpdateOut();
            }
        }
        [PropIn()]
        public float G {
            get { return g; }
            set {
                if (g == value) return;
                g = value;
                UpdateOut();
            }
        }
        [PropIn()]
        public float H {
            get { return h; }
            set {
                if (h == value) return;
                h = value;
                UpdateOut();
            }
        }

        [PropIn()]
        public float I {
            get { return i; }
            set {
                if (i == value) return;
                i = value;
                UpdateOut();
            }
        }
        [PropIn()]
        public float J {
            get { return j; }
            set {
                if (j == value) return;
                j = value;
                UpdateOut();
            }
        }

        /// <summary>
        /// Checks each input by a string key that matches its property name, so renaming a property
        /// means renaming its key here too. Example: A = 2 and B = 3 connected with C = 4 not
        /// connected gives 6; with nothing connected Out is 1.
        /// </summary>
        private void UpdateOut() {
            float res = 1;
            if (IsInputConnected("A")) res *= A;
            if (IsInputConnected("B")) res *= B;
            if (IsInputConnected("C")) res *= C;
            if (IsInputConnected("D")) res *= D;
            if (IsInputConnected("E")) res *= E;
            if (IsInputConnected("F")) res *= F;
            if (IsInputConnected("G")) res *= G;
            if (IsInputConnected("H")) res *= H;
            if (IsInputConnected("I")) res *= I;
            if (IsInputConnected("J")) res *= J;
            Out = res;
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
