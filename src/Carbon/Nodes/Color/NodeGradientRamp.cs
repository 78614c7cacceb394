using System.Collections.Generic;
using System.Linq;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Color
{
    /// <summary>
    /// Reads a colour from a gradient: Select (0 to 1) picks a position between the stops of
    /// GradientValues and the colour there is blended from the two stops around it. Positions
    /// before the first stop or after the last one give that stop's colour. Css describes the same
    /// gradient for the editor.
    /// </summary>
    public class NodeGradientRamp : BaseNode
    {
        private List<ColorPosition> gradientValues = new List<ColorPosition>();
        private List<ColorPosition> sortedStops = new List<ColorPosition>();
        private float select;
        private int color;

        public NodeGradientRamp()
        {
        }

        [PropEditor]
        [PropEditorVerticalGradient]
        public List<ColorPosition> GradientValues
        {
            get { return gradientValues; }
            set
            {
                gradientValues = value ?? new List<ColorPosition>();
                // Stable sort, so stops listed more than once keep their order.
                sortedStops = gradientValues.OrderBy(o => o.position).ToList();
                updateColor();
            }
        }

        [PropEditor]
        public string Css { get; set; } = "";

        [PropIn]
        public float Select
        {
            get { return select; }
            set
            {
                select = value;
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
            if (sortedStops.Count == 0) return;

            int upper = sortedStops.FindIndex(o => o.position >= select);
            if (upper == -1)
            {
                Color = sortedStops[sortedStops.Count - 1].color;
                return;
            }
            if (upper == 0)
            {
                Color = sortedStops[0].color;
                return;
            }

            ColorPosition from = sortedStops[upper - 1];
            ColorPosition to = sortedStops[upper];
            float span = to.position - from.position;
            float mix = span > 0 ? (select - from.position) / span : 1;
            Color = NodeBlendColors.Mix(from.color, to.color, mix);
        }
    }
}
