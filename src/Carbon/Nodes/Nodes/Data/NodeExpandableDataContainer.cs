using System.Collections.Generic;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;

namespace Carbon.Nodes.Nodes.Data
{
    /// <summary>
    /// Holds free-form settings of a solution, such as its MoodType, for the screens to read.
    /// </summary>
    public class NodeExpandableDataContainer : BaseNode, ICustomData
    {
        private Dictionary<string, object> data = new Dictionary<string, object>();

        public NodeExpandableDataContainer()
        {
        }

        [PropEditor]
        public Dictionary<string, object> CustomData
        {
            get { return data; }
            set { data = value ?? new Dictionary<string, object>(); }
        }
    }
}
