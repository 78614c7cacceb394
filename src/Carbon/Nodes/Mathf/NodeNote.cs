/*
 * Holds free text edited in the editor. ExportNode is set to false, and Text stores changes
 * without raising any property change notification.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
namespace Carbon.Nodes.Mathf
{
    public class NodeNote : BaseNode
    {
        public NodeNote()
        {
            ExportNode = false;
        }

        private string text = "";
        [PropEditor]
        public string Text {
            get { return text; }
            set {
                if (text == value) return;
                text = value;
            }
        }
    }
}
