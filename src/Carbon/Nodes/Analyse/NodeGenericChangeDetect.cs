/*
 * Emits a pulse on the Changed output when the absolute Input rises by more than Percentage
 * percent over the last recorded input, or on every input when Percentage is zero or below. Each
 * write to Input runs the check at once.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Analyse
{
    public class NodeGenericChangeDetect : BaseNode
    {
        public NodeGenericChangeDetect()
        {
        }

        float lastInput;
        float input;

        [PropIn]
        public float Input
        {
            get
            {
                return input;
            }
            set
            {
                input = value;
                DetectChangeOnData();
            }
        }
        float percentage = 00;

        [PropEditor]
        public float Percentage
        {
            get { return percentage; }
            set { percentage = value; }
        }
         /// <summary>
         /// lastInput only moves when Percentage is above zero. On the first input lastInput is
         /// zero, so a positive input gives an infinite diff.
         /// </summary>
         void DetectChangeOnData()
        {
            input = Math.Abs(input);
            // Example: lastInput 10 and input 12 give diff 0.2, which is 20 percent and fires when
            // Percentage is 15. A drop gives a negative diff and never fires.
            float diff =   (input - lastInput) / lastInput;

          
                if (percentage > 0)
            {
                if(diff*100f > percentage)
                {
                    Changed = !Changed;
                }

                lastInput = input;
            }
            else {
                Changed = !Changed;
            }
        }


        bool changed;
        [PropOut]
        public bool Changed
        {
            get { return changed; }
            set
            {
                changed = value;
                NotifyPropertyChanged("Changed");

                // The field is cleared right after notifying, so the getter reads false again and
                // the next !Changed always sends true.
                changed = false;

            }
        }

    }
}
