/*
 * Builds an integer colour from three float inputs. Each setter stores its component and calls
 * updateColor, which passes the array {h, s, b} to AColor.HSBtoColor and assigns the result
 * through Color. Color notifies only when the new integer differs, so input changes that map to
 * the same colour stay silent.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using MelnoVex.LibPortable.ColorTools;

namespace Carbon.Nodes.Color
{
    /// <summary>
    /// Turns hue, saturation and brightness (each 0 to 1) into an ARGB colour on every change.
    /// </summary>
    public class NodeHsbToColor : BaseNode
    {
        private float h;
        /// <summary>
        /// Defaults are hue 0 with full saturation and brightness.
        /// </summary>
        private float s = 1;
        private float b = 1;
        /// <summary>
        /// Computed from the same defaults, so Color matches the inputs before any of them is set.
        /// </summary>
        private int color = AColor.HSBtoColor(new float[] { 0, 1, 1 });

        public NodeHsbToColor()
        {
        }

        [PropIn]
        public float H
        {
            get { return h; }
            set
            {
                h = value;
                updateColor();
            }
        }

        [PropIn]
        public float S
        {
            get { return s; }
            set
            {
                s = value;
                updateColor();
            }
        }

        [PropIn]
        public float B
        {
            get { return b; }
            set
            {
                b = value;
                updateColor();
            }
        }

        [PropOut]
        public int Color
        {
            get { return color; }
            set
            {
                if (color == value) return;
                color = value;
                NotifyPropertyChanged("Color");
            }
        }

        private void updateColor()
        {
            Color = AColor.HSBtoColor(new float[] { h, s, b });
        }
    }
}
