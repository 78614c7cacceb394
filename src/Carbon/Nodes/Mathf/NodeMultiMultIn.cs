/*
 * Multiplies all the values in the node's CustomProps into one double output each time
 * UpdateResults runs, reading each entry through GetDouble.
 */
using Carbon.Nodes.Attributes;
using Nodes.Data;
using Nodes.Nodes.Multi;

namespace Carbon.Nodes.Mathf {
    public class NodeMultiMultIn : BaseNodeMulti, IPropertyContainer, IHandleConnections {

        public NodeMultiMultIn() {
            Prefix = "*";
            OnlyValueTypes = true;
        }

        double result = 0;
        [PropOut]
        public double Out {
            get { return result; }
            set {
                result = value;
                NotifyPropertyChanged("Out");
            }
        }

        protected override void UpdateResults(string lastChangedProperty) {
            // Starts at 1, the neutral product, so with no entries Out is 1. The Out setter has no
            // equality guard and notifies on every recompute.
            double totalResult = 1.0;
            foreach (string key in CustomProps.Keys) {
                totalResult *= CustomProps.GetDouble(key);
            }
            Out = totalResult;
        }

    }
}
