/*
 * Holds one solution: a graph of nodes and the wire connections between them, plus its metadata
 * and a per-solution store of custom settings. Nodes enter through AddNode, which records the main
 * ticker and mixer nodes, registers each node globally by GuidID and advances the load progress.
 * The query methods then scan the node list in insertion order. Play activates every node and
 * awaits the main ticker's task, while Stop and StopAsync either hand off to a mixer fade-out or
 * deactivate the nodes and stop the ticker directly. The typed Get and Set methods work on
 * CustomData, which is loaded once from shared preferences keyed by SOLUTIONGUID and saved whole
 * after each Set.
 */
#region usings

using System.Collections.Generic;
using System.Threading.Tasks;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Audio;
using Carbon.Nodes.Base;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Group;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Light;
using Carbon.Nodes.Nodes;
using Carbon.Nodes.Nodes.AppControls.Events;
using Carbon.Nodes.Nodes.Effects;
using Carbon.Nodes.Time;
using Events;
using MelnoVex.LibPortable;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Redbus.Events;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.SharedPreferences;
using Newtonsoft.Json;
using Nodes.Nodes.Audio;
using Nodes.UIPresets;
using Nodes.Utils;
using System;
using System.Linq;
#endregion

namespace Carbon.Nodes.AppRuntime
{
    public class NodeGraphBase : ICustomData, ISolution
    {
        /// <summary>
        /// As set by this class and the bank: Playing when play starts, Stopping only while a mixer
        /// fade-out runs, and Idle when the ticker has ended or a stop finished without a fade.
        /// </summary>
        public enum SolutionState
        {
            Playing,
            Stopping,
            Idle
        }

        /// <summary>
        /// Live settings read and written by the typed Get and Set methods. The setter keeps the
        /// reference it is given, so the caller's dictionary becomes the store. The equality test
        /// compares references, not contents.
        /// </summary>
        [PropEditor]
        public Dictionary<string, object> CustomData
        {
            get => data;
            set
            {
                if (data == value) return;
                data = value;
            }
        }

        /// <summary>
        /// Fallback values. Each Get method checks CustomData first, then this dictionary, and only
        /// then its own defaultValue argument.
        /// </summary>
        public Dictionary<string, object> CustomDataDefault
        {
            get => dataDefault;
            set
            {
                if (dataDefault == value) return;
                dataDefault = value;
            }
        }

        /// <summary>
        /// Called from AddNode with the new progress fraction after each node is added.
        /// </summary>
        public Action<float> OnProgressLoaded;

        /// <summary>
        /// Expected total node count. It must be set before nodes are added, because AddNode
        /// divides by it. If it stays 0, float division gives positive infinity, so IsReady never
        /// becomes true.
        /// </summary>
        public int NodesCountInSolution = 0;
        /// <summary>
        /// Counts AddNode calls on this instance and only grows, so adding more nodes than
        /// NodesCountInSolution pushes progress above 1.
        /// </summary>
        private int nodesLoaded;
        private float progressLoaded;
        private SolutionState state = SolutionState.Idle;

        /// <summary>
        /// Distinct, non-empty node tags, collected by AddNode in first-seen order.
        /// </summary>
        public List<string> Tags = new List<string>();

        public string SOLUTIONGUID { get; set; } = "";

        public string Name { get; set; } = "";
        public string Description { get; set; } = "";

        public string Icon1 { get; set; } = "";
        public string Icon2 { get; set; } = "";
        public string Icon3 { get; set; } = "";

        public string Image1 { get; set; } = "";
        public string Image2 { get; set; } = "";
        public string Image3 { get; set; } = "";

        public string Data1 { get; set; } = "";
        public string Data2 { get; set; } = "";
        public string Data3 { get; set; } = "";

        public bool Preload { get; set; } = true;

        private Dictionary<string, object> data = new Dictionary<string, object>();
        private Dictionary<string, object> dataDefault = new Dictionary<string, object>();
        private UIPresetsModelBase uipresets;
        private bool prefsLoaded;

        /// <summary>
        /// True only when progress equals exactly 1.0f. With NodesCountInSolution = 4, the fourth
        /// AddNode gives 4f / 4f = 1.0f.
        /// </summary>
        public bool IsReady => ProgressLoadedPercentage == 1.0f;

        public float ProgressLoadedPercentage => progressLoaded;

        public SolutionState State
        {
            get => state;
            // Every assignment, even of the same value, publishes SolutionStateChangedEvent with
            // Index, Name and the new state.
            set
            {
                state = value;
                RedEventBus.Instance.Publish(new SolutionStateChangedEvent(Index, Name, State));
            }
        }

        public bool StandAlone { get; set; }

        public UIPresetsModelBase Uipresets => uipresets;

        public UIPresetsModelBase Uipresetsbase => uipresets;

        /// <summary>
        /// Position in the bank, or -1 until assigned. It is carried in the start, stop and
        /// state-change events.
        /// </summary>
        public int Index { get; set; } = -1;

        public List<INodeConnection> WireConnections { get; private set; } = new List<INodeConnection>();
        /// <summary>
        /// Play and the stop paths write this field directly, so the Active setter's play/stop side
        /// effects don't fire from inside them.
        /// </summary>
        protected bool active;

        public List<INode> Nodes { get => nodes; set => nodes = value; }

        private NodeMixerSolution mainMixerNode;
        private NodeTickerLoop mainTickerNode;
        private List<INode> nodes = new List<INode>();
        private Task mainTickerTask;

        /// <summary>
        /// Creates the presets model with a back-reference to this solution.
        /// </summary>
        public NodeGraphBase()
        {
            uipresets = new UIPresetsModelBase(this);
        }

        public bool Active
        {
            get => active;
            // Setting true calls Play without awaiting it, so the setter returns once Play first
            // yields. Setting false calls Stop(true), which fades out when the mixer has a fade
            // time. Assigning the current value does nothing.
            set
            {
                if (active == value) return;
                active = value;
                if (active)
                    Play();
                else
                    Stop(true);
            }
        }

        public NodeMixerSolution MainMixerNode { get => mainMixerNode; set => mainMixerNode = value; }
        public NodeTickerLoop MainTickerNode { get => mainTickerNode; set => mainTickerNode = value; }
        public SolutionsBankBase SolutionsBankBase { get; set; }

        public virtual void Prepare()
        {
        }

        public virtual void Setup()
        {
        }

        /// <summary>
        /// Order matters here. The node is stored and given its owning solution before it is
        /// registered, and progress is updated last, so OnProgressLoaded sees a count that includes
        /// this node.
        /// </summary>
        public void AddNode(INode node)
        {
            Nodes.Add(node);
            node.Solution = this;
            // Only a ticker flagged as a system node becomes the main ticker, and a later one
            // replaces an earlier one. Mixer nodes are taken whatever that flag says.
            if (node.IsSystemNode)
                if (node is NodeTickerLoop)
                    mainTickerNode = (NodeTickerLoop)node;
            if (node is NodeMixerSolution)
                mainMixerNode = (NodeMixerSolution)node;

            // Registers the node globally under its GuidID, so GuidID must be final before AddNode
            // is called. Clone assigns fresh ids first for this reason.
            NodeGuidMap.Instance.AddNode(node.GuidID, node);

            if (!node.Tag.Equals("") && !Tags.Contains(node.Tag))
                Tags.Add(node.Tag);

            nodesLoaded++;
            // NodesLoaded is a static counter on the bank type, so it sums nodes across every
            // solution, not just this one.
            SolutionsBankBase.NodesLoaded++;
            // Example: with NodesCountInSolution = 12, the third node gives 3f / 12f = 0.25.
            progressLoaded = (float)nodesLoaded / (float)NodesCountInSolution;

            OnProgressLoaded?.Invoke(progressLoaded);
        }

        /// <summary>
        /// Filters by runtime type, so subclasses and implementers of T are included, in list
        /// order.
        /// </summary>
        public List<T> GetNodesByType<T>()
            where T : INode
        {
            return Nodes.OfType<T>().ToList();
        }

        public List<INode> GetNodesByName(string Name)
        {
            List<INode> nodes = new List<INode>();
            foreach (INode node in Nodes)
                if (node.Name.Equals(Name))
                    nodes.Add(node);
            return nodes;
        }

        /// <summary>
        /// Returns the first match in insertion order, or null when there is none. The full match
        /// list is still built first.
        /// </summary>
        public INode GetNodeByName(string Name)
        {
            List<INode> foundNodes = GetNodesByName(Name);
            if (foundNodes.Count() > 0)
                return foundNodes[0];

            return null;
        }

        public List<INode> GetNodesByGroupGuid(string GroupGuid)
        {
            List<INode> nodes = new List<INode>();
            foreach (INode node in Nodes)
                if (node.GroupGuid.Equals(GroupGuid))
                    nodes.Add(node);
            return nodes;
        }

        public List<INode> GetNodesByVariableName(string VariableName)
        {
            List<INode> nodes = new List<INode>();
            foreach (INode node in Nodes)
                if (node.VariableName.Equals(VariableName))
                    nodes.Add(node);
            return nodes;
        }

        public INode GetNodeByVariableName(string VariableName)
        {
            List<INode> foundNodes = GetNodesByVariableName(VariableName);
            if (foundNodes.Count() > 0)
                return foundNodes[0];

            return null;
        }

        public List<INode> GetNodesByTagName(string TagName)
        {
            List<INode> nodes = new List<INode>();
            foreach (INode node in Nodes)
                if (node.Tag.Equals(TagName))
                    nodes.Add(node);
            return nodes;
        }

        public List<INode> GetNodesByCategory(string CategoryName)
        {
            List<INode> nodes = new List<INode>();
            foreach (INode node in Nodes)
                if (node.Category.Equals(CategoryName))
                    nodes.Add(node);
            return nodes;
        }

        /// <summary>
        /// Returns the first node of type T whose PrefsGuidID matches, or default(T) when none
        /// does; that is null for reference types.
        /// </summary>
        public T GetNodeByPGUIDAndType<T>(string pguid)
            where T : INode
        {
            List<T> nodes = Nodes.OfType<T>().ToList();
            foreach (T node in nodes)
                if (node.PrefsGuidID.Equals(pguid))
                    return node;
            return default;
        }

        public INode GetNodeByPGUID(string pguid)
        {
            foreach (INode node in Nodes)
                if (node.PrefsGuidID.Equals(pguid))
                    return node;
            return null;
        }

        public List<T> GetNodesByTypeAndTagName<T>(string TagName)
            where T : INode
        {
            List<T> nodesByType = Nodes.OfType<T>().ToList();
            List<T> nodes = new List<T>();
            foreach (T node in nodesByType)
                if (node.Tag.Equals(TagName))
                    nodes.Add(node);
            return nodes;
        }

        public List<T> GetNodesByTypeAndTagNameAndCategory<T>(
            string TagName,
            string CategoryName
        )
            where T : INode
        {
            List<T> nodesByType = Nodes.OfType<T>().ToList();
            List<T> nodes = new List<T>();
            foreach (T node in nodesByType)
                if (node.Tag.Equals(TagName) && node.Category.Equals(CategoryName))
                    nodes.Add(node);
            return nodes;
        }

        public List<T> GetNodesByTypeAndCategory<T>(string CategoryName)
            where T : INode
        {
            List<T> nodesByType = Nodes.OfType<T>().ToList();
            List<T> nodes = new List<T>();
            foreach (T node in nodesByType)
                if (node.Category.Equals(CategoryName))
                    nodes.Add(node);
            return nodes;
        }

        /// <summary>
        /// Wire connections tagged with the group guid. Clone uses this to find the links inside a
        /// subgraph.
        /// </summary>
        public List<INodeConnection> GetConnectionsByGroupGUID(string groupGuid)
        {
            List<INodeConnection> nodeConnections = new List<INodeConnection>();
            foreach (INodeConnection connection in WireConnections)
                if (connection.GroupGuid.Equals(groupGuid))
                    nodeConnections.Add(connection);
            return nodeConnections;
        }

        /// <summary>
        /// While running, the reset event is published directly. When stopped, every node is first
        /// activated so each is in its active state when ResetUserPrefs goes out, then all are
        /// deactivated again. The active field itself is not changed.
        /// </summary>
        public void ResetPrefs()
        {
            if (active)
                RedEventBus.Instance.Publish(new ResetUserPrefs());
            else
            {
                foreach (INode node in Nodes)
                    node.Activate();

                RedEventBus.Instance.Publish(new ResetUserPrefs());

                foreach (INode node in Nodes)
                    node.DeActivate();
            }
        }

        /// <summary>
        /// MainTickerNode must be set, normally by adding a system NodeTickerLoop, or the Start
        /// call throws. The returned task completes only when the ticker task ends, after which the
        /// solution marks itself inactive and Idle.
        /// </summary>
        public virtual async Task Play()
        {
            // Because Playing is published before the nodes activate, listeners see the state
            // change before SolutionStartedPlaying.
            State = SolutionState.Playing;
            active = true;
            foreach (INode node in Nodes)
                node.Activate();
            RedEventBus.Instance.Publish(new SolutionStartedPlaying(Index));
            if (mainMixerNode != null && mainMixerNode.FadeTime > 0)
            {
                mainMixerNode.ResetFadingSystem();
                mainMixerNode.FadeIn();
            }

            // Kept in a field so StopAsync can await this same run.
            mainTickerTask = MainTickerNode.Start();
            await mainTickerTask;
            active = false;
            State = SolutionState.Idle;
        }

        /// <summary>
        /// Does nothing unless a play is running and has started the ticker. With a fade, it only
        /// marks Stopping and starts the mixer fade-out, then returns without waiting. Otherwise it
        /// deactivates the nodes, stops the ticker, awaits the ticker task, goes Idle and publishes
        /// SolutionStoppedPlaying.
        /// </summary>
        public async Task StopAsync(bool allowFade = true)
        {
            if (!active || mainTickerTask == null)
                return;

            // When the mixer is null the left operand is false, so && skips reading FadeTime.
            if (mainMixerNode != null & allowFade && mainMixerNode.FadeTime > 0)
            {
                State = SolutionState.Stopping;
                mainMixerNode.FadeOut(true);
            }
            else
            {
                foreach (INode node in Nodes)
                    node.DeActivate();

                MainTickerNode.Stop();
                await mainTickerTask;
                active = false;
                State = SolutionState.Idle;
                RedEventBus.Instance.Publish(new SolutionStoppedPlaying(Index));
            }
        }

        /// <summary>
        /// Unlike StopAsync, this has no active check and does not wait for the ticker task. In the
        /// no-fade branch it sets active to false and Idle right after asking the ticker to stop.
        /// Play's own continuation sets them again when the ticker task ends.
        /// </summary>
        public virtual void Stop(bool allowFade = true)
        {
            if (mainMixerNode != null & allowFade && mainMixerNode.FadeTime > 0)
            {
                State = SolutionState.Stopping;
                mainMixerNode.FadeOut(true);
            }
            else
            {
                foreach (INode node in Nodes)
                    node.DeActivate();

                MainTickerNode.Stop();
                active = false;
                State = SolutionState.Idle;
                RedEventBus.Instance.Publish(new SolutionStoppedPlaying(Index));
            }
        }

        /// <summary>
        /// Play and Stop under the solution's bank index; scenes with their own ticker override
        /// these. The parameter has no default so that Stop() still means Stop(true).
        /// </summary>
        public virtual Task Play(int solutionIndex)
        {
            return Play();
        }

        public virtual void Stop(int solutionIndex)
        {
            Stop(true);
        }

        /// <summary>
        /// Applies the same fade time to every audio-file node and every auto-effects player node
        /// in the graph.
        /// </summary>
        public void FadeTimeSingleItemDisableEnable(int time)
        {
            foreach (NodeBassAudioFile soundFile in GetNodesByType<NodeBassAudioFile>())
                soundFile.FadeTime = time;
            foreach (NodeAutoEffectsPlayer effect in GetNodesByType<NodeAutoEffectsPlayer>())
                effect.FadeTime = time;
        }

        /// <summary>
        /// Delegates to each node and leaves this class's own fields alone.
        /// </summary>
        public void ClearOutListeners()
        {
            foreach (INode node in Nodes)
                node.ClearOutListeners();
        }

        /// <summary>
        /// Loads at most once per instance. prefsLoaded is set even when nothing is stored or the
        /// JSON fails to parse, so later calls keep using the in-memory dictionary. Settings live
        /// under the key CustomData in a preferences section named by SOLUTIONGUID.
        /// </summary>
        private void loadCustomDataPrefs()
        {
            if (!prefsLoaded)
            {
                string cdJson = ServiceLocator
                    .Resolve<PrefsSectionInterface>()
                    .getSharedPreferences(SOLUTIONGUID, 0)
                    .getString("CustomData", "");
                // An empty or missing value leaves CustomData as it is, normally the initial empty
                // dictionary.
                if (!string.IsNullOrEmpty(cdJson))
                    try
                    {
                        CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(
                            cdJson
                        );
                    }
                    catch (Exception)
                    {
                        // Copies CustomDataDefault so later Set calls leave the defaults untouched.
                        CustomData = new Dictionary<string, object>(CustomDataDefault);
                    }
                prefsLoaded = true;
            }
        }

        /// <summary>
        /// Writes the whole dictionary as one JSON string after every Set, replacing what was
        /// stored. If serialization throws, the failure is only logged and the stored value stays
        /// as before.
        /// </summary>
        private void saveCustomDataPrefs()
        {
            SharedPreferencesInterface prefs = ServiceLocator
                .Resolve<PrefsSectionInterface>()
                .getSharedPreferences(SOLUTIONGUID, 0);
            try
            {
                prefs
                    .edit()
                    .putString("CustomData", JsonConvert.SerializeObject(CustomData))
                    .commit();
            }
            catch (Exception)
            {
                Dlog.v("Failed", "To serialize custom data");
            }
        }

        public void ResetSolutionPrefsDataToDefault()
        {
            // Copies CustomDataDefault so later Set calls leave the defaults untouched.
            CustomData = new Dictionary<string, object>(CustomDataDefault);
            // Persists at once, so a later load by a new instance sees the defaults.
            saveCustomDataPrefs();
        }

        /// <summary>
        /// Loading before writing matters: otherwise the save that follows would replace the stored
        /// settings with a dictionary holding only this key.
        /// </summary>
        public void SetString(string name, string value)
        {
            loadCustomDataPrefs();
            Dlog.FlowMessage("LOCK ENTER");
            // Writers lock the dictionary object itself, and the save runs after the lock is
            // released.
            lock (CustomData)
                CustomData[name] = value;
            Dlog.FlowMessage("LOCK RELEASE");
            saveCustomDataPrefs();
        }

        /// <summary>
        /// Lookup order is CustomData, then CustomDataDefault, then defaultValue. The stored object
        /// is cast to string, so a key holding any other type throws InvalidCastException.
        /// </summary>
        public string GetString(string name, string defaultValue = "")
        {
            Console.WriteLine("voor prefs");
            loadCustomDataPrefs();
            Console.WriteLine("na prefs");
            if (CustomData.ContainsKey(name))
                return (string)CustomData[name];
            else if (CustomDataDefault.ContainsKey(name))
                return (string)CustomDataDefault[name];

            Dlog.v("GetString", "Default value:" + defaultValue);

            return defaultValue;
        }

        public void SetInt(string name, int value)
        {
            loadCustomDataPrefs();
            lock (CustomData)
                CustomData[name] = value;
            saveCustomDataPrefs();
        }

        /// <summary>
        /// Convert.ToInt32 accepts any convertible value, such as the long Json.NET yields when a
        /// whole number is read back. A stored 2.6 becomes 3 because Convert rounds.
        /// </summary>
        public int GetInt(string name, int defaultValue = 0)
        {
            loadCustomDataPrefs();
            if (CustomData.ContainsKey(name))
                return Convert.ToInt32(CustomData[name]);
            else if (CustomDataDefault.ContainsKey(name))
                return Convert.ToInt32(CustomDataDefault[name]);

            Dlog.v("GetInt", "Default value:" + defaultValue);

            return defaultValue;
        }

        public void SetFloat(string name, float value)
        {
            loadCustomDataPrefs();
            lock (CustomData)
                CustomData[name] = value;
            saveCustomDataPrefs();
        }

        /// <summary>
        /// Convert.ToSingle handles both a float set in this session and the double or long
        /// produced by deserialization.
        /// </summary>
        public float GetFloat(string name, float defaultValue = 0)
        {
            loadCustomDataPrefs();
            if (CustomData.ContainsKey(name))
                return Convert.ToSingle(CustomData[name]);
            else if (CustomDataDefault.ContainsKey(name))
                return Convert.ToSingle(CustomDataDefault[name]);

            Dlog.v("GetFloat", "Default value:" + defaultValue);

            return defaultValue;
        }

        public void SetDouble(string name, double value)
        {
            loadCustomDataPrefs();
            lock (CustomData)
                CustomData[name] = value;
            saveCustomDataPrefs();
        }

        /// <summary>
        /// Unlike GetInt and GetFloat, this unboxes directly, so the stored object must already be
        /// a boxed double. A boxed float or long throws InvalidCastException.
        /// </summary>
        public double GetDouble(string name, double defaultValue = 0)
        {
            loadCustomDataPrefs();
            if (CustomData.ContainsKey(name))
                return (double)CustomData[name];
            else if (CustomDataDefault.ContainsKey(name))
                return (double)CustomDataDefault[name];

            Dlog.v("GetDouble", "Default value:" + defaultValue);

            return defaultValue;
        }

        public void SetBool(string name, bool value)
        {
            loadCustomDataPrefs();
            lock (CustomData)
                CustomData[name] = value;
            saveCustomDataPrefs();
        }

        /// <summary>
        /// Unboxes directly, so the value must be a boxed bool, which Json.NET also produces for
        /// JSON true and false.
        /// </summary>
        public bool GetBool(string name, bool defaultValue = false)
        {
            loadCustomDataPrefs();
            if (CustomData.ContainsKey(name))
                return (bool)CustomData[name];
            else if (CustomDataDefault.ContainsKey(name))
                return (bool)CustomDataDefault[name];

            Dlog.v("GetBool", "Default value:" + defaultValue);

            return defaultValue;
        }

        /// <summary>
        /// Copies every node and wire tagged with the subgraph's group guid into a new group. The
        /// copies go into this solution, or into parentSolution when one is given. Returns the
        /// cloned group node, or null when none of the group's nodes is a NodeGroupSubGraph.
        /// </summary>
        public NodeGroupSubGraph Clone(
            NodeGroupSubGraph nodeGroupSubGraph,
            ISolution parentSolution = null
        )
        {
            var solution = this;
            // Nodes and connections are always read from this solution; only the clones go to the
            // target.
            var solutionToAddTheClone = parentSolution != null ? parentSolution : this;

            List<INode> nodesByGroupGuid = solution.GetNodesByGroupGuid(
                nodeGroupSubGraph.SubGraphGroupGuid
            );
            List<INodeConnection> nodesByGroupGuidConnections = solution.GetConnectionsByGroupGUID(
                nodeGroupSubGraph.SubGraphGroupGuid
            );

            var newGroupGuid = GuidGen.GenGroupGuidID();

            Dictionary<string, INode> newNodeDictionary = new Dictionary<string, INode>();
            List<INode> clonedNodes = new List<INode>();

            NodeGroupSubGraph newGroup = null;
            foreach (INode node in nodesByGroupGuid)
            {
                // The group node is cloned from the argument rather than the loop variable. It
                // gets the new guid both as its own group and as the group it contains.
                if (node is NodeGroupSubGraph)
                {
                    newGroup = (NodeGroupSubGraph)nodeGroupSubGraph.CloneObject();
                    newGroup.GroupGuid = newGroupGuid;
                    newGroup.SubGraphGroupGuid = newGroupGuid;
                    newNodeDictionary.Add(node.GuidID, newGroup);
                    clonedNodes.Add(newGroup);
                }
                else
                {
                    // Every other group member must be a BaseNode, or this cast throws.
                    BaseNode newNode = (BaseNode)((BaseNode)node).CloneObject();
                    newNode.GroupGuid = newGroupGuid;

                    // Keys are the originals' GuidIDs, so a duplicate GuidID among group members
                    // throws ArgumentException.
                    newNodeDictionary.Add(node.GuidID, newNode);

                    clonedNodes.Add(newNode);
                }
            }

            // Transform the connections
            foreach (INodeConnection connection in nodesByGroupGuidConnections)
            {
                // Both ends of every tagged connection must lie inside the group; a link to a node
                // outside it throws KeyNotFoundException here.
                INode connectionNodeA = newNodeDictionary[connection.NodeA.GuidID];
                INode connectionNodeB = newNodeDictionary[connection.NodeB.GuidID];

                // Every connection is rebuilt as a OneWayLink whatever its original type, reusing
                // the property names and custom-property flags.
                OneWayLink newOneWayConnection = new OneWayLink(
                    connectionNodeA,
                    connection.PropertyNameA,
                    connectionNodeB,
                    connection.PropertyNameB,
                    true,
                    connection.AisCustomProperty,
                    connection.BisCustomProperty
                );
                newOneWayConnection.GroupGuid = newGroupGuid;

                solutionToAddTheClone.WireConnections.Add(newOneWayConnection);
            }

            // generate new guids
            foreach (INode cloneNode in clonedNodes)
            {
                // Fresh ids are assigned only after the connections were rewired through the
                // old-id map, and before AddNode registers each node. Registration therefore uses
                // the new ids rather than any copied from the originals.
                cloneNode.GuidID = GuidGen.GenGuidID();
                cloneNode.PrefsGuidID = GuidGen.GenPrefsGuidID();
            }

            // add nodes to solution
            foreach (INode cloneNode in clonedNodes)
                solutionToAddTheClone.AddNode(cloneNode);

            // add clone nodes to the main ticker
            foreach (INode cloneNode in clonedNodes)
                if (cloneNode is ITick)
                    solutionToAddTheClone.MainTickerNode.Attach((ITick)cloneNode);

            return newGroup;
        }
    }
}
