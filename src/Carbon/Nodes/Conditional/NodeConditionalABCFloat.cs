/*
 * Tests whether A lies strictly between B and C and publishes the answer four ways: Out as 1 or 0,
 * OutR as the opposite number, OutBool, and OutBoolR as the opposite bool. Each input setter
 * ignores an unchanged value, stores the new one and re-runs CheckCondition. Each output setter
 * raises a change notification only when its value really changes. Until an input changes, no
 * check has run, so all four outputs keep their zero or false field defaults.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using MelnoVex.LibPortable.Debug;

namespace Carbon.Nodes.Conditional
{
    public class NodeConditionalABCFloat : BaseNode
    {
        public NodeConditionalABCFloat()
        {
        }

        private float result;
        private float resultInverse;

        private bool resultBool;
        private bool resultBoolInverse;

        
        private float a = 1;
        [PropIn]
        public float A
        {
            get => a;
            set
            {
                // Because NaN never equals itself, assigning NaN always passes this guard and
                // re-runs the check.
                if (a == value) return;
                a = value;
                CheckCondition();
            }
        }

        private void CheckCondition()
        {
            // Both comparisons are strict: with b=0.5 and c=2, a=1 gives true, but a=0.5 or a=2
            // gives false. When b >= c no value of a can pass, and a NaN input also falls to the
            // else branch.
            if (a > b && a < c)
            {
                Out = 1;
                OutR = 0;
                OutBool = true;
                OutBoolR = false;
            }
            else
            {
                Out = 0;
                OutR = 1;
                OutBool = false;
                OutBoolR = true;
            }
        }

        private float b = 0.5f;
        [PropIn]
        public float B
        {
            get => b;
            set
            {
                if (b == value) return;
                b = value;

                CheckCondition();


            }
        }

        private float c = 0.5f;
        [PropIn]
        public float C
        {
            get => c;
            set
            {
                if (c == value) return;
                c = value;

                CheckCondition();


            }
        }

        [PropOut]
        public float Out
        {
            get => result;
            set
            {
                // Skipping equal values means connected nodes are notified only on a real flip,
                // not on every re-check.
                if (result == value)
                    return;
                result = value;
                NotifyPropertyChanged("Out");
            }
        }

        [PropOut]
        public float OutR
        {
            get => resultInverse;
            set
            {
                if (resultInverse == value)
                    return;
                resultInverse = value;
                NotifyPropertyChanged("OutR");
            }
        }


        [PropOut]
        public bool OutBool
        {
            get => resultBool;
            set
            {
                if (resultBool == value)
                    return;
                resultBool = value;
                Dlog.v("NodeConditionalFloat Node", resultBool);
                NotifyPropertyChanged("OutBool");
            }
        }


        [PropOut]
        public bool OutBoolR
        {
            get => resultBoolInverse;
            set
            {
                if (resultBoolInverse == value)
                    return;
                resultBoolInverse = value;
                Dlog.v("NodeConditionalFloat Node", resultBoolInverse);
                NotifyPropertyChanged("OutBoolR");
            }
        }
    }
}
