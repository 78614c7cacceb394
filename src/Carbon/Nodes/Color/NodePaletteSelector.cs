using System.Collections.Generic;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Color
{
    /// <summary>
    /// Picks one colour of a palette: Select 0 to 1 runs over the list in equal parts, so with four
    /// colours 0.3 picks the second. Values outside 0 to 1 pick the first or last colour; an empty
    /// palette leaves Color as it was.
    /// </summary>
    public class NodePaletteSelector : BaseNode
    {
        private List<int> colors = new List<int>();
        private float select;
        private int color;

        public NodePaletteSelector()
        {
        }

        [PropIn]
        public List<int> Colors
        {
            get { return colors; }
            set
            {
                colors = value ?? new List<int>();
                updateColor();
            }
        }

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
            if (colors.Count == 0) return;
            int index = (int)(select * colors.Count);
            if (index >= colors.Count) index = colors.Count - 1;
            if (index < 0) index = 0;
            Color = colors[index];
        }
    }
}
