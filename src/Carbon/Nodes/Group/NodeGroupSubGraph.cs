/*
 * Represents a group of nodes that share subGraphGroupGuid and holds a dynamic set of properties
 * in a PropertyContainer. That container is serialized through two mirror dictionaries and needs
 * Init after loading so its types are restored. New properties are created when a connection asks
 * for one, and removing a property first tears down its connections. Setting Enabled cascades to
 * every non-group node and every connection in the group. Every connection attached here is tagged
 * with the group guid so the cascade reaches it. The query helpers all filter Solution's nodes by
 * the group guid, so they need Solution to be set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using Newtonsoft.Json;
using Nodes.Data;

namespace Carbon.Nodes.Group
{
    // This class may be serialized (subgraphs)
    public class NodeGroupSubGraph : BaseNode, IPropertyContainer, IHandleConnections, INeedInitOnCreation
    {
        /// <summary>
        /// Invoked every time GroupClosed is assigned, even when the value does not change.
        /// </summary>
        public Action OnOpenClose;

        public void Init()
        {
            CustomProps.InitTypesOnLoad();
        }

        /// <summary>
        /// The serializer reads and writes the container's type map through this property, and
        /// setting it replaces the container's dictionary. The values property below works the same
        /// way.
        /// </summary>
        [PropSerialize]
        public Dictionary<string, string> ___CustomPropsTypes
        {
            get => CustomProps.___Types;
            set => CustomProps.___Types = value;
        }

        [PropSerialize]
        public Dictionary<string, object> ___CustomPropsData
        {
            get => CustomProps.___Values;
            set => CustomProps.___Values = value;
        }

        public PropertyContainer CustomProps { get; set; } = new PropertyContainer();

        [PropInHandler]
        public INodeConnection NewIn
        {
            // Write-only, and it discards what it is given; only its attribute matters. NewOut
            // below behaves the same way.
            set => _ = value;
        }

        [PropOutHandler]
        public INodeConnection NewOut
        {
            set
            {
                _ = value;
            }
        }

        /// <summary>
        /// Creates a typed entry under the proposed name and returns that name. If the name already
        /// exists, it creates nothing and returns "", so the caller can tell the request was
        /// refused.
        /// </summary>
        public string ProvideNewPropertyFor(string handlerName, Type inputType = null, string proposedPropertyName = "")
        {
            var newPropertyName = proposedPropertyName;
            if (!CustomProps.Keys.Contains(newPropertyName))
            {
                CustomProps.CreateTypedEntry(newPropertyName, inputType);
                return newPropertyName;
            }
            return "";
        }

        public void UnLinkAndRemoveProperty(string propertyName)
        {
            // Connections are torn down before the property is removed, so none is left pointing
            // at a missing property.
            var conn = GetInputConnectionForProperty(propertyName);
            conn?.DisconnectAndDestroy();

            DestroyAllOutputConnectionsForProperty(propertyName);
            CustomProps.RemoveProperty(propertyName);
        }

        private bool groupClosed = false;

        [PropEditor]
        public bool GroupClosed
        {
            get => groupClosed;
            set
            {
                groupClosed = value;
                OnOpenClose?.Invoke();
            }
        }

        private string subGraphGroupGuid = "";

        [PropEditor]
        public string SubGraphGroupGuid
        {
            get => subGraphGroupGuid;
            set => subGraphGroupGuid = value;
        }

        private bool enabled = true;

        public NodeGroupSubGraph()
        {
            PublicVariable = true;

            // Forwards changes to the dynamic properties into the node's normal notification path,
            // so connections bound to them update like declared properties do.
            CustomProps.OnPropertyChanged = propName =>
            {
                Console.WriteLine("Trigger:" + CustomProps[propName]?.ToString());
                TriggerNotifyPropertyChanged(propName);
            };
        }

        [PropEditor]
        public override bool Enabled
        {
            get => enabled;
            set
            {
                // Without a Solution only the local flag changes and nothing cascades.
                enabled = value;
                if (Solution != null)
                {
                    foreach (var node in Solution.GetNodesByGroupGuid(subGraphGroupGuid))
                    {
                        // Nested group nodes are skipped. This also keeps the setter from
                        // re-entering itself if this node is returned among the group's members.
                        if (node is NodeGroupSubGraph) continue;
                        node.Enabled = value;
                    }
                    foreach (var node in Solution.GetConnectionsByGroupGUID(subGraphGroupGuid))
                    {
                        node.Enabled = value;
                    }

                }
            }
        }

        public override void RegisterInputConnection(string propertyName, INodeConnection listener)
        {
            // The guid must be set before registration so GetConnectionsByGroupGUID finds the
            // connection when Enabled cascades.
            listener.GroupGuid = subGraphGroupGuid;
            base.RegisterInputConnection(propertyName, listener);
        }

        public override void RegisterOutputConnection(string propertyName, INodeConnection listener)
        {
            listener.GroupGuid = subGraphGroupGuid;
            base.RegisterOutputConnection(propertyName, listener);
        }

        public List<T> GetNodesByType<T>() where T : INode
        {
            return Solution.GetNodesByGroupGuid(subGraphGroupGuid).OfType<T>().ToList();
        }

        public List<INode> GetNodesByName(string Name)
        {
            var list = new List<INode>();
            foreach (var item in Solution.GetNodesByGroupGuid(subGraphGroupGuid))
            {
                // string.Equals here is an ordinal, case-sensitive match.
                if (item.Name.Equals(Name))
                    list.Add(item);
            }
            return list;
        }

        public INode GetNodeByName(string Name)
        {
            // Returns the first match in the order Solution lists the group's nodes, or null when
            // nothing matches.
            var list = GetNodesByName(Name);
            if (list.Count() > 0)
                return list[0];
            return null;
        }

        public T CustomPropsTyped<T>(string input)
        {
            // Writes the requested key to the console on every call before the typed lookup.
            Console.WriteLine(input);
            return CustomProps.GetTyped<T>(input);
        }

        public List<INode> GetNodesByVariableName(string VariableName)
        {
            var list = new List<INode>();
            foreach (var item in Solution.GetNodesByGroupGuid(subGraphGroupGuid))
            {
                if (item.VariableName.Equals(VariableName))
                    list.Add(item);
            }
            return list;
        }

        public INode GetNodeByVariableName(string VariableName)
        {
            var list = GetNodesByVariableName(VariableName);
            if (list.Count() > 0)
                return list[0];
            return null;
        }

        public List<INode> GetNodesByTagName(string TagName)
        {
            var list = new List<INode>();
            foreach (var item in Solution.GetNodesByGroupGuid(subGraphGroupGuid))
            {
                if (item.Tag.Equals(TagName))
                    list.Add(item);
            }
            return list;
        }

        public List<INode> GetNodesByCategory(string CategoryName)
        {
            var list = new List<INode>();
            foreach (var item in Solution.GetNodesByGroupGuid(subGraphGroupGuid))
            {
                if (item.Category.Equals(CategoryName))
                    list.Add(item);
            }
            return list;
        }

        public List<T> GetNodesByTypeAndTagName<T>(string TagName) where T : INode
        {
            // Filters by type first, then by exact tag, so only nodes of type T are compared.
            List<T> _list = Solution.GetNodesByGroupGuid(subGraphGroupGuid).OfType<T>().ToList();
            var list = new List<T>();
            foreach (var item in _list)
            {
                if (item.Tag.Equals(TagName))
                    list.Add(item);
            }
            return list;
        }

        public List<T> GetNodesByTypeAndTagNameAndCategory<T>(string TagName, string CategoryName) where T : INode
        {
            List<T> _list = Solution.GetNodesByGroupGuid(subGraphGroupGuid).OfType<T>().ToList();
            var list = new List<T>();
            foreach (var item in _list)
            {
                if (item.Tag.Equals(TagName) && item.Category.Equals(CategoryName))
                    list.Add(item);
            }
            return list;
        }

        public List<T> GetNodesByTypeAndCategory<T>(string CategoryName) where T : INode
        {
            List<T> _list = Solution.GetNodesByGroupGuid(subGraphGroupGuid).OfType<T>().ToList();
            var list = new List<T>();
            foreach (var item in _list)
            {
                if (item.Category.Equals(CategoryName))
                    list.Add(item);
            }
            return list;
        }
    }
}
