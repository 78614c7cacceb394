/*
 * Sums all the values in the node's CustomProps into one double output each time UpdateResults
 * runs, reading each entry through GetDouble.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Nodes.Data;

namespace Carbon.Nodes.Mathf {
    public class NodeMultiSum : global::Nodes.Nodes.Multi.BaseNodeMulti, IPropertyContainer, IHandleConnections {
        public NodeMultiSum() {
            Prefix = "+";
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
            // Starts at 0 so that no entries give an Out of 0. Out notifies on every recompute,
            // even when the sum is unchanged.
            double totalResult = 0.0;
            foreach (string key in CustomProps.Keys) {
                // Writes each entry's runtime type to the console on every recompute.
                Console.WriteLine(CustomProps[key].GetType());
                totalResult += CustomProps.GetDouble(key);
            }
            Out = totalResult;
        }
    }
}
