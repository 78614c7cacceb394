/*
 * Base class for graph nodes that tracks each node's identity and naming, its links to other
 * nodes, and its properties, which it finds by reflection through their attributes. Every
 * constructed node joins the static NodesList, which the Name setter scans so that each
 * VariableName stays unique among live nodes; Destroy removes the node again. Links are stored per
 * property name: at most one incoming link per input and any number of outgoing links per output.
 * TriggerNotifyPropertyChanged pushes a change by calling ValueChanged on each outgoing link, then
 * the bound Actions, then EditorWatcher. Activate and DeActivate are virtual and here only flip
 * SolutionRunning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Carbon.Nodes.AppRuntime;
using System.Reflection;
using System.Runtime.CompilerServices;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Attributes;
using MelnoVex.LibPortable.Debug;
using Carbon.Nodes.Utils;

namespace Carbon.Nodes.Base
{
    [Serializable]
    public class BaseNode : INode
    {
       /// <summary>
       /// One link per input property name; RegisterInputConnection enforces the single entry by
       /// replacing any different link.
       /// </summary>
       protected Dictionary<string, INodeConnection> InConnections = new Dictionary<string, INodeConnection>();
       /// <summary>
       /// Outgoing links per property name; a property can feed several links, each listed at most
       /// once.
       /// </summary>
       protected Dictionary<string, List<INodeConnection>> OutConnections = new Dictionary<string, List<INodeConnection>>();
        /// <summary>
        /// Plain callbacks per property name, fired after the links in
        /// TriggerNotifyPropertyChanged; they need no INodeConnection.
        /// </summary>
        Dictionary<string, List<Action>> OutListeners = new Dictionary<string, List<Action>>();

        public enum NodeType
        {
            Carbon,
            CarbonImage
        }

        /// <summary>
        /// Registry of all live nodes, shared by every instance: the constructor adds, Destroy
        /// removes, and each access locks on the list itself. doesNameExistInNodes scans it to keep
        /// variable names unique.
        /// </summary>
        public static List<BaseNode> NodesList = new List<BaseNode>();

        ISolution solution;
        /// <summary>
        /// Virtual; the base accessors only store and return the backing field.
        /// </summary>
        public virtual ISolution Solution { get => solution; set =>solution = value; }

        [JsonIgnore]
        public bool ExportNode { get; set; } = true;

        /// <summary>
        /// Chooses between the Carbon and CarbonImage node kinds; nothing in this class reads it.
        /// </summary>
        public NodeType Lib { get; set; }

        bool solutionRunning;

        /// <summary>
        /// Extra callback invoked last on every notification while the node is enabled; Destroy
        /// sets it to null.
        /// </summary>
        [JsonIgnore]
        public Action EditorWatcher { get; set; }

        protected string name = "";
        /// <summary>
        /// Filled with a freshly generated ID in the constructor; the GuidID setter can overwrite
        /// it.
        /// </summary>
        string guidid = "";
        /// <summary>
        /// Empty until SetPrefsGuidID or the PrefsGuidID setter fills it.
        /// </summary>
        string prefsguidid = "";
        /// <summary>
        /// Empty by default; this class only stores it and prints it in DebugNode.
        /// </summary>
        string groupGuid = "";
        

        /// <summary>
        /// Activate sets this true and DeActivate sets it false.
        /// </summary>
        public bool SolutionRunning
        {
            get { return solutionRunning; }

            set
            {
                solutionRunning = value;
            }
        }

        public BaseNode()
        {
            // Setting Name runs its setter, which derives VariableName and makes it unique against
            // nodes already registered; this node joins NodesList only afterwards, under the
            // list's lock. Example: if the derived name is Timer and another node already holds
            // Timer, this node gets Timer1.
            Name = GetType().Name;

            guidid = GetGuidID();

            lock (NodesList) NodesList.Add(this);
        }

        public static string GetGuidID()
        {
            // The result is the letter N followed by the 32 hex digits of a new GUID with its four
            // hyphens stripped, 33 characters in all, so it never starts with a digit.
            return "N" + Guid.NewGuid().ToString().Replace(" ", "").Replace("-", "");
        }

        public string GuidID
        {
            get
            {
                return guidid;
            }
            set
            {
                guidid = value;
            }
        }

        public string PrefsGuidID
        {
            get
            {
                return prefsguidid;
            }

            set
            {
                prefsguidid = value;
            }
        }

        public string GroupGuid
        {
            get
            {
                return groupGuid;
            }
            set
            {
                groupGuid = value;
            }
        }

        public void SetPrefsGuidID()
        {
            // Assigns an ID only when none is set, so repeated calls keep the first ID, and a
            // value already given through the PrefsGuidID setter is kept.
            if(string.IsNullOrEmpty(prefsguidid))
            {
                Dlog.v("Setting", "prefsguidid");
                prefsguidid = GetGuidID();
            }
        }

        /// <summary>
        /// Subclasses may set this to false; IsSystemNode is simply its inverse.
        /// </summary>
        protected bool canBeDeleted = true;
        public bool CanBeDeleted => canBeDeleted;
        public bool IsSystemNode => !canBeDeleted;

        string variableName = "";
        /// <summary>
        /// Has no setter; it changes only as a side effect of assigning Name.
        /// </summary>
        [PropReadonly]
        public string VariableName
        {
            get
            {
                return variableName;
            }
        }

        [PropEditor]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Recomputed on every assignment: ToVariableName converts the text, then
                // uniqueName appends 1, 2 and so on until no other registered node uses it.
                // Because the check skips this node, a node never collides with its own current
                // name.
                variableName = uniqueName(value.ToVariableName());
                name = value;
            }
        }

        string tag = "";
        [PropEditor]
        [PropTagEditor]
        public virtual string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                tag = value;
            }
        }

        string category = "";
        [PropEditor]
        [PropCategoryEditor]
        public string Category
        {
            get
            {
                return category;
            }
            set
            {
                category = value;
            }
        }

        bool publicVariable;

        [PropEditor]
        public bool PublicVariable
        {
            get
            {
                return publicVariable;
            }
            set
            {
                publicVariable = value;
            }
        }

        /// <summary>
        /// While false, TriggerNotifyPropertyChanged does nothing, so links, bound Actions and
        /// EditorWatcher hear no changes, and changes made meanwhile are not replayed when the flag
        /// is set back to true.
        /// </summary>
        bool enabled = true;

        /// <summary>
        /// Runs the node in the NodeLibrary
        /// </summary>
        public virtual bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
            }
        }

        /// <summary>
        /// Both export flags default to true and, as editor properties, are copied by CloneObject.
        /// </summary>
        bool exportToAndroid = true;
        [PropEditor]
        public bool ExportToAndroid
        {
            get
            {
                return exportToAndroid;
            }
            set
            {
                exportToAndroid = value;
            }
        }

        bool exportToIOS = true;
        [PropEditor]
        public bool ExportToIOS
        {
            get
            {
                return exportToIOS;
            }
            set
            {
                exportToIOS = value;
            }
        }

        #region BaseNode ------> Registration for In and Out Conenctions

        //////////////////////////////////////////////
        //Connections IN
        
        //Start to register input connections (should just be 1)
        public virtual void RegisterInputConnection(string propertyName, INodeConnection listener)
        {   
            // Registering the same link again is a no-op, while a different link replaces the
            // current one. The old link is disconnected and destroyed first, then its key is
            // removed explicitly; that Remove keeps Add from throwing on a duplicate key even if
            // the old link did not unregister itself, and is harmless when it did.
            if (InConnections.ContainsKey(propertyName))
            {
                if(!InConnections[propertyName].Equals(listener))
                {
                    InConnections[propertyName].DisconnectAndDestroy();
                    InConnections.Remove(propertyName);
                }
                else
                {
                    return;
                }
            }
            InConnections.Add(propertyName, listener);  
        }

        //Remove the connetion (in most cases connections will remove themselves)
        public virtual void UnregisterInputConnection(string propertyName, INodeConnection listener)
        {
            // Removes the entry only if it holds this exact link; a different link stays in place
            // and only an error is logged, and an unknown property is ignored.
            if (InConnections.ContainsKey(propertyName))
            {
                if (InConnections[propertyName].Equals(listener))
                {
                    InConnections.Remove(propertyName);
                }
                else
                {
                    Dlog.e("UnregisterInputConnection", "ERROR ERROR -> Listener not the same");
                }
            }
        }
        
        //Get the conenctions for a property name (only input connections for now)
        public INodeConnection GetInputConnectionForProperty(string propertyName)
        {
            // Returns null when nothing is connected; the property name is also written to the
            // console on every call.
            INodeConnection ret = null;
            if(IsInputConnected(propertyName))
            {
                ret = InConnections[propertyName];
            }
            Console.WriteLine(propertyName ?? "");
            return ret;
        }

        //Is an input connected
        public bool IsInputConnected(string propertyName)
        {
            // A key holding null counts as not connected. Dictionary.ContainsKey throws on a null
            // key, so propertyName must not be null.
            if (InConnections.ContainsKey(propertyName) && InConnections[propertyName] != null)
                return true;
            return false;
        }

        //Is an output connected
        public bool IsOutputConnected(string propertyName)
        {
            // Needs a non-empty list: once every link on a property is unregistered, the key stays
            // with an empty list and this returns false.
            if (OutConnections.ContainsKey(propertyName) && OutConnections[propertyName] != null && OutConnections[propertyName].Count > 0)
                return true;
            return false;
        }
        //Get all conentions for an oiutput (can be multiple)
        public List<INodeConnection> GetOutputConnectionsForPropery(string propertyName)
        {
            // Returns the stored list itself, so changes made by the caller alter this node's
            // links; an unknown property gets a fresh empty list that is not stored.
            if (OutConnections.ContainsKey(propertyName) && OutConnections[propertyName] !=null )
                return OutConnections[propertyName];

            return new List<INodeConnection>();
        }

        //started for out conenctions (can be many)
        public virtual void RegisterOutputConnection(string propertyName, INodeConnection listener)
        {
            // Creates the list on first use and adds each link at most once, so registering the
            // same link again is a no-op.
            if (!OutConnections.ContainsKey(propertyName))
            {
                OutConnections.Add(propertyName, new List<INodeConnection>());
            }
            if (!OutConnections[propertyName].Contains(listener))
            {
                OutConnections[propertyName].Add(listener);
            }
        }
        
        //remove an out connection
        public void UnregisterOutputConnection(string propertyName, INodeConnection listener)
        {
            // Removes only the link; the key remains, holding a possibly empty list.
            if (OutConnections.ContainsKey(propertyName) && OutConnections[propertyName].Contains(listener))
            {
                OutConnections[propertyName].Remove(listener);
            }
        }
        
        //remove all the oiututs for the out property (for instance when a value changes, you may want all the conenctions tio get destroyed)
        public void DestroyAllOutputConnectionsForProperty(string propertyName)
        {
            if (OutConnections.ContainsKey(propertyName))
            {
                // Walks backwards because DisconnectAndDestroy on a OneWayLink unregisters the
                // link from this same list, which leaves the indices below i valid. Example: with
                // 3 links, removing index 2 leaves 0 and 1 to visit, whereas a forward loop would
                // skip the element that slides into the removed slot.
                for(int i = OutConnections[propertyName].Count-1; i >= 0; i--)
                {
                    OutConnections[propertyName][i].DisconnectAndDestroy();
                }
            }
        }

        //Just use the regular value of a property name (instead of connections) <---- notifications of properties that arent publically facing
        public void BindOutProperty(string propertyName, Action listener)
        {
            // Keeps each Action once per property by delegate equality, so binding the same method
            // on the same target twice has no extra effect.
            if (!OutListeners.ContainsKey(propertyName))
            {
                OutListeners.Add(propertyName, new List<Action>());
            }
            if (!OutListeners[propertyName].Contains(listener))
            {
                OutListeners[propertyName].Add(listener);
            }
        }
        
        //remove an out binding
        public void UnBindOutProperty(string propertyName, Action listener)
        {
            // Removes one bound Action; an unknown property or an Action that was never bound is
            // ignored.
            if (OutListeners.ContainsKey(propertyName) && OutListeners[propertyName].Contains(listener))
            {
                OutListeners[propertyName].Remove(listener);
            }
        }
        
        //remove all the out bindings
        public void ClearOutListeners()
        {
            // Drops the bindings for every property at once; links in OutConnections are
            // unaffected.
            OutListeners.Clear();
        }
        
        //Notify that we have a changed value
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // CallerMemberName fills in the caller's name, so calling this with no argument inside
            // a property setter reports that property; for example, from the setter of Value the
            // name passed on is Value.
            TriggerNotifyPropertyChanged(propertyName);
        }
        
        /// <summary>
        /// Does nothing while the node is disabled. Otherwise each outgoing link gets ValueChanged
        /// first, which for a OneWayLink copies the new value into the target, then the bound
        /// Actions run, then EditorWatcher. The live lists are enumerated, so a callback must not
        /// add or remove links or bindings for the same property, since changing a List under
        /// foreach throws InvalidOperationException.
        /// </summary>
        public void TriggerNotifyPropertyChanged(string propertyName)
        {
            if(enabled)
            {
                if (OutConnections.ContainsKey(propertyName))
                {
                    foreach (var conn in OutConnections[propertyName])
                    {
                        conn?.ValueChanged();
                    }
                }

                if (OutListeners.ContainsKey(propertyName))
                {
                    foreach (Action listener in OutListeners[propertyName])
                    {
                        listener?.Invoke();
                    }
                }

                EditorWatcher?.Invoke();
            }
        }
        #endregion

        //Get the name for rename if duplicate
        string uniqueName(string vname)
        {
            // Tries the base name, then base plus 1, base plus 2 and so on, and returns the first
            // that no other registered node holds. Example: with Timer and Timer1 taken, Timer
            // fails, Timer1 fails and Timer2 is returned.
            int c = 1;
            var varname = vname;

            while(doesNameExistInNodes(varname))
            {
                varname = vname + c;
                c++;
            }
            return varname;
        }

        bool doesNameExistInNodes(string vname)
        {
            bool ret = false;
            // Compares against every other registered node and skips this one; returning from
            // inside the lock statement releases the lock.
            lock (NodesList) foreach(var node in NodesList)
            {
                if(!node.Equals(this) && node.variableName.Equals(vname))
                {
                    return true;
                }
            }
            return ret;
        }

        #region BaseNode ------> PropertyInfo grouping

        /// <summary>
        /// Get In properties
        /// </summary>
        /// <returns></returns>
        public List<PropertyInfo> GetInProperties()
        {
            // Reflects over the runtime type on every call, so properties declared by subclasses
            // are included; nothing is cached.
            return GetType().GetRuntimeProperties().Where(pi => pi.GetCustomAttributes<PropIn>(true).Any()).ToList();
        }

        public List<PropertyInfo> GetConnectedInProperties()
        {
            // Keeps the In properties that have a non-null link registered under the property's
            // name.
            List<PropertyInfo> lpi = new List<PropertyInfo>();
            foreach (PropertyInfo pi in GetInProperties())
            {
                if (IsInputConnected(pi.Name))
                {
                    lpi.Add(pi);
                }
            }
            return lpi;
        }

        public List<PropertyInfo> GetInHandlerProperties()
        {
            // Same reflection scan, for properties marked PropInHandler; the next method does the
            // same for PropOutHandler.
            return GetType().GetRuntimeProperties().Where(pi => pi.GetCustomAttributes<PropInHandler>(true).Any()).ToList();
        }

        public List<PropertyInfo> GetOutHandlerProperties()
        {
            return GetType().GetRuntimeProperties().Where(pi => pi.GetCustomAttributes<PropOutHandler>(true).Any()).ToList();
        }

        /// <summary>
        /// Get Out properties
        /// </summary>
        /// <returns></returns>
        public List<PropertyInfo> GetOutProperties()
        {
            return GetType().GetRuntimeProperties().Where(pi => pi.GetCustomAttributes<PropOut>(true).Any()).ToList();
        }

        public List<PropertyInfo> GetConnectedOutProperties()
        {
            // Keeps the Out properties whose name has at least one registered link.
            List<PropertyInfo> lpi = new List<PropertyInfo>();
            foreach (PropertyInfo pi in GetOutProperties())
            {
                if (IsOutputConnected(pi.Name))
                {
                    lpi.Add(pi);
                }
            }
            return lpi;
        }

        /// <summary>
        /// Properties to be shown in the area that deals with editing values. 
        /// </summary>
        /// <returns></returns>
        public virtual List<PropertyInfo> GetEditorProperties()
        {
            // Virtual, so a subclass can change which properties count as editor properties;
            // CloneObject copies whatever this returns.
            return GetType().GetRuntimeProperties().Where(pi => pi.GetCustomAttributes<PropEditor>(true).Any()).ToList(); ;
        }

        /// <summary>
        /// Non in/out/editor properties that are just for serialization
        /// </summary>
        /// <returns></returns>
        public List<PropertyInfo> GetSerializableProperties()
        {
            return GetType().GetRuntimeProperties().Where(pi => pi.GetCustomAttributes<PropSerialize>(true).Any()).ToList();
        }

        /// <summary>
        /// Gets all connections attached to this node
        /// </summary>
        /// <returns></returns>
        public List<INodeConnection> GetAllConnections()
        {          
            // Builds a new list with input links first, then every output link; a link from this
            // node to itself appears twice, once on each side.
            List<INodeConnection> lc = OutConnections.SelectMany(x => x.Value).ToList();
            List<INodeConnection> input = InConnections.Select(x => x.Value).ToList();
            input.AddRange(lc);
            return input;
        }
        #endregion

        /// <summary>
        /// Returns a new instance of the current nodetype but with properties copied
        /// </summary>
        /// <returns></returns>
        public object CloneObject()
        {
            //create the new instance
            object newInstance = Activator.CreateInstance(this.GetType());
            //copy in
            foreach (PropertyInfo pi in GetInProperties())
            {
                // Activator.CreateInstance above needs a public parameterless constructor, which
                // gives the copy its own GuidID and NodesList entry. Only writable In, Out and
                // editor properties are copied, in that order; values are assigned, so
                // reference-type values are shared by both nodes. Links are not copied.
                if (pi != null && pi.CanWrite)
                {
                    pi.SetValue(newInstance, pi.GetValue(this, null), null);
                }
            }
            //copy out
            foreach (PropertyInfo pi in GetOutProperties())
            {
                if (pi != null && pi.CanWrite)
                {
                    pi.SetValue(newInstance, pi.GetValue(this, null), null);
                }
            }
            //copy editor
            foreach (PropertyInfo pi in GetEditorProperties())
            {
                if (pi != null && pi.CanWrite)
                {
                    // The base editor properties include Name, so the copy's setter derives
                    // VariableName again and, because the original still holds that name, appends
                    // a number: Timer becomes Timer1. GuidID, PrefsGuidID and GroupGuid carry no
                    // attribute and are not copied.
                    pi.SetValue(newInstance, pi.GetValue(this, null), null);
                }
            }
            //return the new instance
            return newInstance;
        }

        /// <summary>
        /// Get all of the method calls for a node that should show up in the method call list of the node editor on the mobile side
        /// </summary>
        /// <returns></returns>
        public List<MethodInfo> GetActionButtons()
        {
            // Returns methods rather than properties: those of the runtime type that are marked
            // ActionButton.
            return GetType().GetRuntimeMethods().Where(pi => pi.GetCustomAttributes<ActionButton>(true).Any()).ToList();
        }

        /// <summary>
        /// for destroying listeners
        /// </summary>
        public virtual void Destroy()
        {
            // Links are destroyed first, while the dictionaries are still intact, because each
            // link unregisters itself from both of its nodes. Leaving NodesList frees this node's
            // variable name for later uniqueness checks, and the final Clear calls drop any link
            // that did not unregister itself.
            DestroyInputsAndOutputs();
            EditorWatcher = null;
            lock (NodesList) NodesList.Remove(this);

            InConnections.Clear();
            OutConnections.Clear();
        }

        /// <summary>
        /// When we create the BasePatch(solution) all of the nodes have nullreferences for their OutConnections, InConnection, CustomProps
        /// We need these to be hooked up and configured but we don't want things to run till user hits play
        /// </summary>
        public virtual void Activate()
        {
            // The base version only sets SolutionRunning.
            SolutionRunning = true;
        }

        /// <summary>
        /// When the user hits stop - we need to run this method to make sure there are no leftovers from the current run of the patch that
        /// might persist between runs of the Nodesv2
        /// 
        /// For instance, audio playing, a timer, etc
        /// </summary>
        public virtual void DeActivate()
        {
            // The base version only clears SolutionRunning.
            SolutionRunning = false;
        }

        private void DestroyInputsAndOutputs()
        {
            //destroy outputs
            List<INodeConnection> out_connections = OutConnections.SelectMany(x => x.Value).ToList();

            // Works on a snapshot, because each link's Destroy calls back into this node to
            // unregister and would otherwise change the collections being walked.
            for (int i = 0; i < out_connections.Count(); i++)
            {
                out_connections[i]?.Destroy();
            }

            //destroy inputs
            List<INodeConnection> in_connections = InConnections.Select(x => x.Value).ToList();

            // Input links are snapshotted too; a link from this node to itself already left
            // InConnections during the output pass, so it is destroyed only once.
            for (int i = 0; i < in_connections.Count(); i++)
            {
                in_connections[i]?.Destroy();
            }
        }

        public void DebugNode()
        {
            // Writes the identity fields, then every registered link through its ToString, to the
            // console.
            Console.WriteLine("**************************************");

            Console.WriteLine("Name:" + Name);
            Console.WriteLine("VariableName:" + VariableName);
            Console.WriteLine("Tag:" + Tag);
            Console.WriteLine("Category:" + Category);
            Console.WriteLine("IsSystemNode:" + IsSystemNode.ToString());
            Console.WriteLine("CanBeDeleted:" + CanBeDeleted.ToString());
            Console.WriteLine("PrefsGuidID:" + PrefsGuidID);
            Console.WriteLine("GroupGuid:" + GroupGuid);
            Console.WriteLine("ExportToAndroid:" + ExportToAndroid.ToString());
            Console.WriteLine("ExportToIOS:" + ExportToIOS.ToString());

            Console.WriteLine("--------------------------------------");

            Console.WriteLine("InConnections:");
            foreach (var keyvalue in InConnections)
            {
                Console.WriteLine("In Key: " + keyvalue.Key);
                Console.WriteLine(keyvalue.Value.ToString());
            }

            foreach (var keyvalue in OutConnections)
            {
                Console.WriteLine("Out Key: " + keyvalue.Key);
                foreach (var conn in keyvalue.Value)
                {
                    Console.WriteLine(conn.ToString());
                }
            }

            Console.WriteLine("**************************************");
        }
    }
}
