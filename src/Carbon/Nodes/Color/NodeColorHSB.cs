/*
 * Holds hue, saturation and brightness as floats and turns them into an ARGB Color through AColor
 * after each change. Hex goes the other way: it splits a parsed colour back into the three values
 * and then rebuilds Color. Color raises its change notification only when the value differs.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.ColorTools;

namespace Carbon.Nodes.Color
{
    /// <summary>
    /// Builds an ARGB colour from hue, saturation and brightness (each 0 to 1) whenever one of
    /// them changes. Hex shows the colour as "#RRGGBB"; setting a non-empty Hex sets the colour
    /// from it.
    /// </summary>
    public class NodeColorHSB : NodeBaseTick
    {
        private float h;
        private float s = 1;
        private float b = 1;
        /// <summary>
        /// Computed from the same defaults as h, s and b, so Color matches the sliders before any
        /// setter runs.
        /// </summary>
        private int color = AColor.HSBtoColor(new float[] { 0, 1, 1 });

        public NodeColorHSB()
        {
        }

        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_hue.png", "H")]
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
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_sat.png", "S")]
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
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_bri.png", "B")]
        public float B
        {
            get { return b; }
            set
            {
                b = value;
                updateColor();
            }
        }

        [PropEditor]
        public string Hex
        {
            // Masking drops alpha and X6 pads to six digits, so 0xFF0A0B0C gives "#0A0B0C".
            get { return "#" + (color & 0xFFFFFF).ToString("X6"); }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                // A leading '#' is optional and alpha is forced to opaque; int.Parse throws on
                // non-hex text.
                int parsed = unchecked((int)0xFF000000) | int.Parse(value.TrimStart('#'), System.Globalization.NumberStyles.HexNumber);
                // The fields are set directly, not through H, S and B, so updateColor runs once
                // instead of three times.
                h = AColor.hue(parsed);
                s = AColor.saturation(parsed);
                b = AColor.brightness(parsed);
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
