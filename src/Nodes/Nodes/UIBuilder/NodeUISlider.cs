/*
 * A UI node that stands for a NodeUserSlider in the same solution, picked by PGUID, and reads and
 * writes that slider's UserValue. The first successful lookup is cached in foundSlider until PGuid
 * is set again. A new PGuid copies the target's Tag and runs ActionSliderAssigned when the target
 * exists. Lookups that reach the search set Enabled to whether a target was found. While the
 * target is missing, UserValue reads 0 and writes are dropped. Info shows "name|tag" of the target
 * and is refreshed by UpdateInfo and Activate.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Base;
using MelnoVex.LibPortable.Debug;
using Newtonsoft.Json;
using System;

namespace Nodes.Nodes.UIBuilder
{
    public class NodeUISlider : BaseNode
    {
        public NodeUISlider()
        {
            ExportNode = false;
        }

        string pguid = "";

        string info = "";

        NodeUserSlider foundSlider = null;
        /// <summary>
        /// Get NodeUserSlider by pguid
        /// </summary>
        NodeUserSlider userslider
        {
            // A cached target returns at once and sets Enabled true. A null Solution or an empty
            // PGUID returns null without touching Enabled. A failed search is logged and counts as
            // not found.
            get
            {

                if (foundSlider != null)
                {
                    Enabled = true;
                    return foundSlider;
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
                    foundSlider = Solution.GetNodeByPGUIDAndType<NodeUserSlider>(pguid);
                }
                catch(Exception)
                {
                    Dlog.e("NodeUserSlider","Not Found Through PGUID->"+pguid);
                }

                Enabled = foundSlider != null;
                Dlog.s("foundslider:" + foundSlider);
                return foundSlider;
            }
        }

        /// <summary>
        /// Action to be executed after we assign the UISlider
        /// </summary>
        public Action ActionSliderAssigned;

        /// <summary>
        /// The node PGUID
        /// </summary>
        [PropEditor]
        public string PGuid {
            get => pguid;

            set

            {
                // Clearing the cache first makes the getter look for the new PGUID rather than
                // keep the old slider.
                foundSlider = null;
                pguid = value;

                if (userslider != null)
                {
                    // update the node controls tag
                    Tag = userslider.Tag;
                    // Reached only when the new PGUID resolves, so an unresolved PGUID leaves Tag
                    // unchanged and skips the callback. Info is not updated here.
                    if (ActionSliderAssigned != null)
                    {
                        ActionSliderAssigned();
                    }
                }
            }
        }

        /// <summary>
        /// The user value of the slider
        /// </summary>
        [PropEditor]
        public float UserValue {
            // Reads 0 when the target is missing.
            get
            {
                if (userslider != null)
                    return userslider.UserValue;
                return 0;
            }

            // Writes are only logged when there is no target.
            set {
                Dlog.v("value", value);
                if (userslider != null)
                {
                    Dlog.v("Set value", "on node");
                    userslider.UserValue = value;
                }

            }
        }

        /// <summary>
        /// For example, a slider named A with tag B gives "A|B". With no target, Info is the text
        /// "null".
        /// </summary>
        public void UpdateInfo()
        {
            info = userslider != null ? userslider.Name + "|" + userslider.Tag : "null";
        }

        /// <summary>
        /// Derived from the target, so it is not saved to JSON and cannot be set.
        /// </summary>
        [JsonIgnore]
        [PropEditor]
        public string Info { get => info; }

        /// <summary>
        /// Run when the SolutionView starts
        /// </summary>
        public override void Activate()
        {
            // Runs the base activation first and then fills Info, which performs the first lookup
            // if none has happened yet.
            base.Activate();

            UpdateInfo();
        }
    }
}
