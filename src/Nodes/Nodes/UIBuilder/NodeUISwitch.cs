/*
 * A UI node that stands for a NodeBoolean in the same solution, chosen by PGUID, and maps its
 * State to that node's Active flag. The lookup is cached in foundNodeBoolean until PGuid changes.
 * A new PGuid that resolves copies the target's Tag, runs ActionBooleanAssigned and refreshes
 * Info. Lookups that reach the search set Enabled to whether the target exists. While it is
 * missing, State reads false and writes are dropped. Info holds "name|tag" of the target and is
 * also refreshed by Activate.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Base;
using MelnoVex.LibPortable.Debug;
using Newtonsoft.Json;
using System;

namespace Nodes.Nodes.UIBuilder
{
    public class NodeUISwitch : BaseNode
    {
        public NodeUISwitch()
        {
            ExportNode = false;
        }

        string pguid = "";

        string info = "";

        NodeBoolean foundNodeBoolean = null;

        /// <summary>
        /// Get NodeBoolean by pguid
        /// </summary>
        NodeBoolean userboolean
        {
            // Returns the cached node without searching again and sets Enabled true. A null
            // Solution or an empty PGUID returns null and leaves Enabled unchanged. A search that
            // throws is logged and treated as not found.
            get
            {

                if (foundNodeBoolean != null)
                {
                    Enabled = true;
                    return foundNodeBoolean;
                }

                if (Solution == null)
                {
                    Dlog.s("Solution == null");
                    return null;
                }

                if (PGuid.Equals(""))
                    return null;

                try
                {
                    foundNodeBoolean = Solution.GetNodeByPGUIDAndType<NodeBoolean>(pguid);
                }
                catch(Exception)
                {
                    Dlog.e("NodeBoolean", "Not Found Through PGUID->"+pguid);
                }

                Enabled = foundNodeBoolean != null;
                Dlog.s("foundboolean:" + foundNodeBoolean);
                return foundNodeBoolean;
            }
        }

        /// <summary>
        /// Action to be executed after we assign the NodeBoolean (UISwitch)
        /// </summary>
        public Action ActionBooleanAssigned;
        /// <summary>
        /// The node PGUID
        /// </summary>
        [PropEditor]
        public string PGuid {
            get => pguid;

            set

            {
                // The cache must be cleared before storing the PGUID, or the getter would keep
                // returning the previous node.
                foundNodeBoolean = null;
                pguid = value;

                // When the PGUID does not resolve, Tag keeps its old value and neither the
                // callback nor UpdateInfo runs.
                if (userboolean != null)
                {
                    // update the node controls tag
                    Tag = userboolean.Tag;
                    if (ActionBooleanAssigned != null)
                    {
                        ActionBooleanAssigned();
                    }
                    // Refreshes Info after the callback, so the new target's name and tag show at
                    // once.
                    UpdateInfo();
                }
            }
        }

        /// <summary>
        /// Boolean State aka on/off
        /// </summary>
        [PropEditor]
        public bool State {
            // Reads false when the target is missing.
            get
            {
                if (userboolean != null)
                    return userboolean.Active;
                return false;
            }

            // Without a target, the new state is only logged.
            set {
                Dlog.v("value", value);
                if (userboolean != null)
                {
                    Dlog.v("Set value", "on node");
                    userboolean.Active = value;
                }

            }
        }

        /// <summary>
        /// For example, a switch target named A with tag B gives "A|B". With no target, Info is the
        /// text "null".
        /// </summary>
        public void UpdateInfo()
        {
            info = userboolean != null ? userboolean.Name + "|" + userboolean.Tag : "null";
        }

        /// <summary>
        /// Derived from the target, so it is left out of JSON and has no setter.
        /// </summary>
        [JsonIgnore]
        [PropEditor]
        public string Info { get => info; }

        /// <summary>
        /// Run when the SolutionView starts
        /// </summary>
        public override void Activate()
        {
            base.Activate();

            // Fills Info after the base activation, which performs the lookup if it has not run
            // yet.
            UpdateInfo();
        }
    }
}
