/*
 * Makes a set of boolean custom properties act like radio buttons. When one property changes, it
 * keeps its new value, every other property is set to false, and a change notification is raised
 * for each key.
 */
using Nodes.Data;
using Nodes.Nodes.Multi;
using System;

namespace Nodes.Nodes.Conditional
{
    public class NodeRadioControl : BaseNodeMulti, IPropertyContainer, IHandleConnections
    {
        public NodeRadioControl()
        {
            Prefix = "";
            OnlyValueTypes = true;
        }

        protected override void UpdateResults(string lastChangedProperty)
        {
            bool val = CustomProps.GetBool(lastChangedProperty);
            TriggerUpdateActive = false;

            // For example, with keys A, B and C, setting B true gives A false, B true and C false.
            // Setting B false leaves all three false.
            foreach (String key in CustomProps.Keys)
            {
                if (key.Equals(lastChangedProperty))
                {
                    CustomProps[key] = val;
                }
                else
                {
                    CustomProps[key] = false;
                }
                TriggerNotifyPropertyChanged(key);
            }
            TriggerUpdateActive = true;
        }

    }
}
