/*
 * Compares A against B and publishes whether A is strictly greater through four outputs: Out as 1
 * or 0, OutR as the opposite number, OutBool, and OutBoolR as the opposite bool. Setting either
 * input to a new value stores it and re-runs CheckCondition. Each output setter notifies only on a
 * real change, and the two inverse outputs and OutBool also write a debug log line. Nothing is
 * evaluated at construction, so the outputs stay at their zero or false defaults until an input
 * changes.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using MelnoVex.LibPortable.Debug;
using Nodes.Data;

namespace Carbon.Nodes.Conditional
{
    public class NodeConditionalFloat : BaseNode
    {
        public NodeConditionalFloat()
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
                if (a == value) return;
                a = value;
                CheckCondition();
            }
        }

        private void CheckCondition()
        {
            // The test is strict: with b=0.5, a=1 gives true, while a=0.5 gives false. A NaN on
            // either side also gives false.
            if (a > b)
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
        


        [PropOut]
        public float Out
        {
            get => result;
            set
            {
                // This equality guard means a re-check that gives the same answer raises no
                // notification and writes no log line.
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
                Dlog.v("NodeConditionalFloat Node", resultInverse);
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
