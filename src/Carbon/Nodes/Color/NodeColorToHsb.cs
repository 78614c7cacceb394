/*
 * Turns an integer colour input into hue, saturation and brightness outputs. Setting Color stores
 * it, runs AColor's three conversions and assigns each result through its output property. Each
 * output setter compares the new value with the stored float and notifies only when it differs.
 * Listeners therefore hear about H, then S, then B, and setting the same colour again raises
 * nothing.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using MelnoVex.LibPortable.ColorTools;

namespace Carbon.Nodes.Color
{
    /// <summary>
    /// Splits an ARGB colour into hue, saturation and brightness, each 0 to 1. Only the parts that
    /// change are reported.
    /// </summary>
    public class NodeColorToHsb : BaseNode
    {
        private int color;
        private float h;
        private float s;
        private float b;

        public NodeColorToHsb()
        {
        }

        [PropIn]
        public int Color
        {
            get { return color; }
            set
            {
                // Color raises no change notification of its own; only the three derived outputs
                // do.
                color = value;
                H = AColor.hue(color);
                S = AColor.saturation(color);
                B = AColor.brightness(color);
            }
        }

        [PropOut]
        public float H
        {
            get { return h; }
            set
            {
                // Exact float comparison, so any difference, however small, counts as a change and
                // notifies.
                if (h == value) return;
                h = value;
                NotifyPropertyChanged("H");
            }
        }

        [PropOut]
        public float S
        {
            get { return s; }
            set
            {
                if (s == value) return;
                s = value;
                NotifyPropertyChanged("S");
            }
        }

        [PropOut]
        public float B
        {
            get { return b; }
            set
            {
                if (b == value) return;
                b = value;
                NotifyPropertyChanged("B");
            }
        }
    }
}
