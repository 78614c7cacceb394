/*
 * Sets Out to true when Counter is an exact multiple of Target, and to false otherwise.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using System;

namespace Carbon.Nodes.Conditional
{
    public class NodeModulus : BaseNode
    {
        public NodeModulus()
        {

        }

        private int counter = 0;

        [PropIn]
        public int Counter
        {
            get => counter;
            set
            {
                // There is no equality guard here, so every assignment re-evaluates, even when the
                // same counter value arrives again.
                counter = value;
                // When Target is 0 the modulus would throw DivideByZeroException, so Out keeps its
                // previous value instead.
                if (target == 0) return;
                // With counter 6 and target 3 the remainder is 0, so Out is true. C# % keeps the
                // sign of the dividend, and -6 % 3 is also 0, so this case is true too.
                if (counter % target == 0)
                {
                    Out = true;
                }
                else
                {
                    Out = false;
                }
            }
        }

        private int target = 0;
        private Random random = new Random();

        [PropIn]
        [PropEditor]
        public int Target
        {
            get => target;
            // Changing Target does not re-evaluate Out; the new divisor takes effect on the next
            // Counter assignment.
            set { target = value; NotifyPropertyChanged("Target"); }
        }


        private bool result;
        [PropOut]
        public bool Out
        {
            get => result;
            set
            {
                if (result == value)
                    return;
                result = value;
                NotifyPropertyChanged("Out");
            }
        }
    }
}
