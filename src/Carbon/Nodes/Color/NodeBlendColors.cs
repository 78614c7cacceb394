/*
 * Each input setter recomputes OutColor with Mix, so the output follows whichever of ColorA,
 * ColorB or Blend changed last. OutColor then notifies listeners only when the mixed value
 * actually differs.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Color
{
    /// <summary>
    /// Mixes ColorA and ColorB channel by channel: Blend 0 gives ColorA, 1 gives ColorB and 0.5 an
    /// even mix. Blend is kept within 0 to 1.
    /// </summary>
    public class NodeBlendColors : BaseNode
    {
        private int colorA;
        private int colorB;
        private float blend;
        private int outColor;

        public NodeBlendColors()
        {
        }

        [PropIn]
        public int ColorA
        {
            get { return colorA; }
            set
            {
                colorA = value;
                OutColor = Mix(colorA, colorB, blend);
            }
        }

        [PropIn]
        public int ColorB
        {
            get { return colorB; }
            set
            {
                colorB = value;
                OutColor = Mix(colorA, colorB, blend);
            }
        }

        [PropIn]
        [PropEditor]
        [PropEditorFloatSlider(0, 1)]
        public float Blend
        {
            get { return blend; }
            set
            {
                // Out-of-range input is clamped before mixing, so -0.3 becomes 0 and 1.7 becomes
                // 1, and Mix never goes past either colour.
                blend = value < 0 ? 0 : (value > 1 ? 1 : value);
                OutColor = Mix(colorA, colorB, blend);
            }
        }

        [PropOut]
        public int OutColor
        {
            get { return outColor; }
            set
            {
                if (outColor == value) return;
                outColor = value;
                NotifyPropertyChanged("OutColor");
            }
        }

        /// <summary>
        /// Linear mix of two ARGB colours, alpha included; amount 0 gives a, 1 gives b.
        /// </summary>
        public static int Mix(int a, int b, float amount)
        {
            int result = 0;
            // There are four passes, one byte each: shift 0 is blue, 8 is green, 16 is red and 24
            // is alpha.
            for (int shift = 0; shift < 32; shift += 8)
            {
                int ca = (a >> shift) & 0xFF;
                int cb = (b >> shift) & 0xFF;
                // For example, ca 0, cb 255 and amount 0.5 give 127.5, which Math.Round (to even
                // by default) makes 128.
                int c = (int)System.Math.Round(ca + (cb - ca) * amount);
                // The mask keeps each result in its own byte; alpha at shift 24 may set the sign
                // bit.
                result |= (c & 0xFF) << shift;
            }
            return result;
        }
    }
}
