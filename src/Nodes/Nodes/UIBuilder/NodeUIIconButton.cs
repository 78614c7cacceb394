/*
 * A node that, when CallMethodNow runs, finds another node of the same solution by its variable
 * name and calls a public method without parameters on it through reflection. The method is
 * SingleShot unless changed. The node name and method name are set through the property editor.
 * UpdateList refills nodeslist, the choices the editor offers for the name, from every node in the
 * solution.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using MelnoVex.LibPortable.Debug;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Nodes.Nodes.UIBuilder
{
    public class NodeUIIconButton : BaseNode
    {
        public NodeUIIconButton()
        {
            ExportNode = false;
        }

        [PropEditor]
        public string IconName {
            get => iconName;
            set => iconName = value;
        }
        string iconName = "";

        /// <summary>
        /// The empty first entry lets the editor pick no node, which makes CallMethodNow do
        /// nothing. JsonIgnore keeps the list out of saved data, so UpdateList must rebuild it.
        /// </summary>
        [JsonIgnore]
        public List<String> nodeslist { get; set; } = new List<string>() { "" };

        string nodevariablename = "";

        string methodName = "SingleShot";

     

        public void UpdateList()
        {
            // With no solution, the previous list is kept as it is.
            if(this.Solution != null)
            {
                var nodes = this.Solution.GetNodesByType<INode>();
                nodeslist = new List<string>() { "" };
                foreach (var n in nodes)
                {
                    Dlog.v("variable name", n.VariableName);
                    nodeslist.Add(n.VariableName);
                }
            }
            
        }

        /// <summary>
        /// Name of the node
        /// </summary>
        [PropEditor]
        [PropEditorPredefinedStringList("nodeslist")]
        public string NodeVariableName { get => nodevariablename;
            set { 
                Dlog.s("variableName = " + value);
                nodevariablename = value;
            }
        }

        /// <summary>
        /// Looked up again on every read and not cached, so a renamed or removed target shows up at
        /// once. CallMethodNow reads it several times.
        /// </summary>
        public object node => Solution.GetNodeByVariableName(nodevariablename);
 
        [PropEditor]
        public string MethodName { get => methodName; set => methodName = value; }


        public void CallMethodNow()
        {
            // Does nothing when the node name or method name is empty, or when no node has that
            // name.
            if (!nodevariablename.Equals("") && node != null && !methodName.Equals(""))
            { 
               Dlog.v("node.GetType()", node.GetType());
                // An empty type array matches only a method with no parameters. If no such public
                // method exists, nothing is called and no error is raised.
                var m = node.GetType().GetRuntimeMethod(methodName, new Type[] { });
                if (m != null)
                    m.Invoke(node, null);
            }
        }

    }
}
