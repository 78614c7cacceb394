/*
 * Writes one BASS channel attribute, chosen in the editor, onto the channel handle from the Stream
 * input, using the Value input, at the single lifecycle stage picked by ChangeWhen. Each lifecycle
 * override compares ChangeWhen with its own stage and calls ChangeAttr when they match; Update
 * also serves the FadeOut choice. Nothing is cached, so the Update and FadeOut choices rewrite the
 * value on every tick and pick up input changes as they arrive.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using CoreSharedLibraryv2.Audio;
using ManagedBass;
using ManagedBass.Mix;
using MelnoVex.LibPortable.Debug;
using Console = MelnoVex.LibPortable.Debug.Dlog;

namespace Nodes.Nodes.Audio
{
    public class NodeBassChangeAttr : NodeBaseTick
    {
        /// <summary>
        /// Stages at which ChangeAttr may run; a node uses exactly one, stored in addWhen.
        /// </summary>
        public enum ChangeAtLifeCycle
        {
            Activate,
            Start,
            EarlyUpdate,
            Update,
            LateUpdate,
            Stop,
            FadeOut
        }

        /// <summary>
        /// Defaults to Update, so a new node rewrites the attribute every tick; the attribute
        /// defaults to Pan and the value to 1.0.
        /// </summary>
        private ChangeAtLifeCycle addWhen = ChangeAtLifeCycle.Update;
        private ChannelAttribute attribute = ChannelAttribute.Pan;
        private float myvalue = 1.0f;
        /// <summary>
        /// Channel handle from the graph; 0 means no channel and blocks every write.
        /// </summary>
        private int stream;

        [PropEditor]
        public ChangeAtLifeCycle ChangeWhen
        {
            get => addWhen;
            set => addWhen = value;
        }

        [PropIn]
        public int Stream
        {
            get => stream;
            set => stream = value;
        }

        [PropEditor]
        public ChannelAttribute Attr
        {
            get => attribute;
            set
            {
                attribute = value;
                Dlog.v("attribute", value);
            }
        }

        [PropIn]
        public float Value
        {
            get => myvalue;
            set => myvalue = value;
        }

        public NodeBassChangeAttr()
        {
        }

        public override void Activate()
        {
            base.Activate();
            if (ChangeWhen == ChangeAtLifeCycle.Activate)
            {
                ChangeAttr();
            }
        }

        public override void Start()
        {
            if (ChangeWhen == ChangeAtLifeCycle.Start)
            {
                ChangeAttr();
            }
        }

        public override void EarlyUpdate()
        {
            if (ChangeWhen == ChangeAtLifeCycle.EarlyUpdate)
            {
                ChangeAttr();
            }
        }

        public override void Update()
        {
            // FadeOut writes on each tick while the solution fades out before stopping.
            if (ChangeWhen == ChangeAtLifeCycle.Update || (ChangeWhen == ChangeAtLifeCycle.FadeOut && Solution.State == Carbon.Nodes.AppRuntime.NodeGraphBase.SolutionState.Stopping))
            {
                ChangeAttr();
            }
        }

        public override void LateUpdate()
        {
            if (ChangeWhen == ChangeAtLifeCycle.LateUpdate)
            {
                ChangeAttr();
            }
        }

        public override void Stop()
        {
            if (ChangeWhen == ChangeAtLifeCycle.Stop)
            {
                ChangeAttr();
            }
        }

        /// <summary>
        /// Does nothing while no handle is connected; otherwise it passes the current attribute and
        /// value straight to BASS, so calling it again simply repeats the same write.
        /// </summary>
        public void ChangeAttr()
        {
            if (stream != 0 && Stream != 0)
            {
                Bass.ChannelSetAttribute(Stream, attribute, myvalue);
            }
        }
    }
}
