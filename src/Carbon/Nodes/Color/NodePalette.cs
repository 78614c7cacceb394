using System.Collections.Generic;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Color
{
    /// <summary>
    /// Holds a list of ARGB colours and hands it on. Setting ColorsIn, or Colors directly (as the
    /// screens do for a chosen theme), reports the new list to the linked nodes.
    /// </summary>
    public class NodePalette : BaseNode
    {
        private List<int> colors = new List<int>();

        public NodePalette()
        {
        }

        [PropIn]
        public List<int> ColorsIn
        {
            get { return colors; }
            set { Colors = value; }
        }

        [PropOut]
        public List<int> Colors
        {
            get { return colors; }
            set
            {
                colors = value ?? new List<int>();
                NotifyPropertyChanged("Colors");
            }
        }
    }
}
