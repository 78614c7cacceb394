/*
 * Maps In linearly from the range FromMin..FromMax onto ToMin..ToMax and publishes the result on
 * Out. Every input setter recomputes Out right away, and Out raises a change notification only
 * when its value actually differs.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Mappers
{
    public class NodeMapFromToRange : BaseNode
    {
        private float input;
        
        
        /// <summary>
        /// The defaults map -1..1 onto 0..1: In 0 normalizes to 0.5 and maps to 0.5, and In -1 maps
        /// to 0.
        /// </summary>
        private float fromMax = 1;
        private float fromMin = -1;

        private float toMax = 1;
        private float toMin = 0;
        private float result;

        public NodeMapFromToRange()
        {
        }

        [PropIn]
        public float In
        {
            get
            {
                return input;
            }
            set
            {
                input = value;
                Out = map(input);
            }
        }

        [PropEditor]
        [PropIn]
        public float FromMax
        {
            get
            {
                return fromMax;
            }
            set
            {
                fromMax = value;
                Out = map(input);
            }
        }

        [PropEditor]
        [PropIn]
        public float FromMin
        {
            get
            {
                return fromMin;
            }
            set
            {
                fromMin = value;
                Out = map(input);
            }
        }

        [PropEditor]
        [PropIn]
        public float ToMax
        {
            get
            {
                return toMax;
            }
            set
            {
                toMax = value;
                Out = map(input);
            }
        }

        [PropEditor]
        [PropIn]
        public float ToMin
        {
            get
            {
                return toMin;
            }
            set
            {
                toMin = value;
                Out = map(input);
            }
        }

        [PropOut]
        public float Out
        {
            get
            {
                return result;
            }
            set
            {
                // Equal values are skipped, but NaN never equals itself, so a NaN result notifies
                // on every recompute.
                if (this.result == value) return;
                this.result = value;
                NotifyPropertyChanged("Out");
            }
        }

        private float map(float val)
        {
            // The result is not clamped: with the defaults, In 3 normalizes to 2 and maps to 2.
            // Reversed ranges also work and invert the direction.
            return interpolateValue(normalizeValue(val));
        }

        //Takes a number in the from range and gives its position in that range as a number from 0 to 1.
        private float normalizeValue(float inputD)
        {
            // When FromMin equals FromMax, the float division gives an infinity, or NaN when In
            // also equals them, instead of throwing.
            return (inputD - fromMin) / (fromMax - fromMin);
        }

        //Takes a number from 0 to 1 and gives the mapped number somewhere inbetween the range.
        private float interpolateValue(float normValue)
        {
            return toMin + (toMax - toMin) * normValue;
        }
    }
}
