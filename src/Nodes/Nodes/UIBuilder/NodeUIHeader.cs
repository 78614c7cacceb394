/*
 * A node holding an image name that the property editor can set; its constructor turns ExportNode
 * off, and it has no other behaviour.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.AppRuntime;

namespace Nodes.Nodes.UIBuilder
{
    public class NodeUIHeader: BaseNode
    {
        public NodeUIHeader()
        {
            ExportNode = false;
        }    

        [PropEditor]
        public string ImageName {
            get => imageName;

            set => imageName = value;
        }

        string imageName = "";
    }
}
