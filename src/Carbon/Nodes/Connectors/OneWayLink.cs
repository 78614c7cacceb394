/*
 * Directed link that copies one property value from node A to node B each time node A reports a
 * change. Each end is either a reflected property of the node or, when flagged as custom, a keyed
 * entry in the node's CustomProps container. The constructor resolves both ends and their types,
 * registers the link as an output of A and as the input of B, and, if enabled, pushes A's current
 * value once. BaseNode.TriggerNotifyPropertyChanged then calls ValueChanged, and Destroy
 * unregisters the link from both nodes and drops every reference, after which RegisterConnections
 * has nothing to act on.
 */
using System;
using Carbon.Nodes.Interfaces;

using MelnoVex.LibPortable.Debug;
using System.Reflection;

using Nodes;
using Nodes.Data;
using Carbon.Nodes.Utils;

namespace Carbon.Nodes.Connectors
{
    public class OneWayLink : INodeConnection
    {
        //node A property type
        INode nodeA;

        //node B property type
        INode nodeB;

        //property name for node A
        string propertyNameA;

        //property nam for node B
        string propertyNameB;

        /// <summary>
        /// Set only for a custom end; a reflected end uses the matching PropertyInfo instead, so
        /// exactly one of each pair is set while the link is live.
        /// </summary>
        PropertyContainer nodeACustomProps;
        PropertyContainer nodeBCustomProps;

        //Property for node A
        PropertyInfo propA;

        //Property for node B
        PropertyInfo propB;

        public bool AisCustomProperty { get; }
        public bool BisCustomProperty { get; }

        bool _enabled;

        public ConnectionTypeEnum ConType => ConnectionTypeEnum.OneWayLink;

        public INode NodeA => nodeA;

        public INode NodeB => nodeB;

        public string PropertyNameA => propertyNameA;

        public string PropertyNameB => propertyNameB;

        public string GroupGuid { get; set; } = "";

        public PropertyInfo PropA => propA;

        public PropertyInfo PropB => propB;

        public bool Selected { get; set; }

        public bool Hidden { get; set; }

        Type typeA;

        public Type TypeA => typeA;

        Type typeB;

        public Type TypeB => typeB;

        /// <summary>
        /// Set by ValueChanged when a push throws InvalidCastException and cleared by the next
        /// successful push.
        /// </summary>
        bool castException;

        //tells the editor that a cast exception exists
        public bool CastExceptionOccurred => castException;

        //value directly from bool property, don't need notify because the connection will enable and disable itself
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                // Only stores the flag: turning a link back on does not copy the current value,
                // and B catches up on A's next notification.
                if (value == _enabled) return;
                _enabled = value;
            }
        }

        /// <summary>
        /// Compared once in the constructor and never recomputed.
        /// </summary>
        bool sameType = true;

        // ctor
        public OneWayLink(INode objectA, string propertyNameA, INode objectB, string propertyeNameB, bool enabled = true, bool aisCustomProperty = false, bool bisCustomProperty = false)
        {
            this.nodeA = objectA;
            this.propertyNameA = propertyNameA;
            this.nodeB = objectB;
            this.propertyNameB = propertyeNameB;

            this.AisCustomProperty = aisCustomProperty;
            this.BisCustomProperty = bisCustomProperty;

            if (AisCustomProperty)
            {
                // The node must implement IPropertyContainer or the cast throws. A custom end's
                // type is the runtime type of the value stored now, so that value must be non-null
                // or GetType throws, and later values of another type are not taken into account.
                nodeACustomProps = ((IPropertyContainer)nodeA).CustomProps;
                typeA = nodeACustomProps[propertyNameA].GetType();
            }
            else
            {
                // A reflected end uses the declared PropertyType, not the type of the current
                // value.
                propA = objectA.GetType().GetPropertyByName(propertyNameA);
                typeA = propA.PropertyType;
            }

            if (BisCustomProperty)
            {
                nodeBCustomProps = ((IPropertyContainer)nodeB).CustomProps;
                typeB = nodeBCustomProps[propertyNameB].GetType();
            }
            else
            {
                propB = objectB.GetType().GetPropertyByName(propertyeNameB);
                typeB = propB.PropertyType;
            }

            // Exact Type equality: int feeding long counts as different and is later converted
            // through Convert.ChangeType.
            sameType = typeA == typeB;

            //register connections to nodes
            RegisterConnections();

            //connected
            Enabled = enabled;
            // Registration comes before this first push, and registering on B may replace and
            // destroy B's previous input link. With enabled false nothing is copied until the link
            // is enabled and A notifies again.
            if (enabled) ValueChanged();
        }

        // value changed of connected property
        public void ValueChanged()
        {
            //set the value
            if (_enabled)
            {
                // Reads A, then writes B directly when both types match or B is object, and
                // otherwise through Convert.ChangeType. Only InvalidCastException is caught:
                // converting an int to DateTime, or null to a value type, sets the cast flag and
                // leaves B unchanged, while a FormatException, such as "abc" to int, reaches the
                // caller.
                try
                {
                    //get the object from "A"
                    var obj = AisCustomProperty ? nodeACustomProps[propertyNameA] : propA.GetValue(nodeA);

                    //is the type of A the same as the type of B
                    if (sameType)
                    {
                        //set the object on the value            
                        if (BisCustomProperty)
                        {
                            nodeBCustomProps[propertyNameB] = obj;
                        }
                        else
                        {
                            propB.SetValue(nodeB, obj);
                        }
                    }
                    //if B == object 
                    else if (typeB.Equals(System.Type.GetType("System.Object")))
                    {
                        //set the object on the value     
                        if (BisCustomProperty)
                        {
                            // For a custom B, typeB is the runtime type of its value at
                            // construction, so this branch applies there only if that value was a
                            // plain object.
                            nodeBCustomProps[propertyNameB] = obj;
                        }
                        else
                        {
                            propB.SetValue(nodeB, obj);
                        }
                    }
                    else
                    {
                        //set the object on the value     
                        if (BisCustomProperty)
                        {
                            nodeBCustomProps[propertyNameB] = Convert.ChangeType(obj, typeB);
                        }
                        else
                        {
                            // Example: an int 5 from A into a string property on B stores "5".
                            propB.SetValue(nodeB, Convert.ChangeType(obj, typeB));
                        }
                    }

                    // Reached only after a successful write, so it clears any earlier cast flag.
                    castException = false;
                }
                catch (InvalidCastException ex)
                {
                    Dlog.v("Cast Exception", ex.Message);
                    castException = true;
                }
            }
        }

        public void DisconnectAndDestroy()
        {
            // Same as Destroy for this link type.
            Destroy();
        }

        public override string ToString()
        {
            return $"[OneWayLink: propertyNameA={propertyNameA} -> propertyNameB={propertyNameB}, AisCustomProperty:{AisCustomProperty}, BisCustomProperty:{BisCustomProperty}]";
        }

        public void RegisterConnections()
        {
            // The null checks make these calls do nothing after Destroy has cleared both nodes.
            if (nodeA != null)
                nodeA.RegisterOutputConnection(propertyNameA, this);

            // On node B this can displace an existing input link on the same property, which
            // BaseNode then destroys.
            if (nodeB != null)
                nodeB.RegisterInputConnection(propertyNameB, this);
        }

        public void UnregisterConnections()
        {
            // BaseNode removes the input entry only if it still holds this link, so a link that
            // was already replaced on B leaves B's current link alone.
            if (nodeA != null)
                nodeA.UnregisterOutputConnection(propertyNameA, this);

            if (nodeB != null)
                nodeB.UnregisterInputConnection(propertyNameB, this);
        }

        public void Destroy()
        {
            //remove the connections from the nodes
            UnregisterConnections();

            //remove ref
            nodeA = null;
            // The unregistering above must run before these references are cleared, because it
            // calls through both nodes; once they are null, RegisterConnections and
            // UnregisterConnections do nothing.
            nodeB = null;

            propA = null;
            propB = null;
        }
    }
}
