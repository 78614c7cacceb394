/*
 * Attaches a rotate effect to the channel on the Stream input and keeps its rate, priority and
 * on/off state in line with the node's inputs. Every setter, and the Start and Stop hooks, route
 * through dataChanged into applyParams, which re-attaches the effect when the stream changes and
 * then pushes the parameters to BASS. appliedOn remembers which handle the effect sits on, and
 * Start clears it to force a fresh attach.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using CoreSharedLibraryv2.AudioFx;
using ManagedBass;
using ManagedBass.Fx;
using Console = MelnoVex.LibPortable.Debug.Dlog;

namespace Nodes.Nodes.AudioFx
{
    public class NodeRotateEffect : NodeBaseTick
    {
        private int appliedOn;
        private bool changed;
        /// <summary>
        /// A single effect instance reused across streams; its Parameters also back the Rate
        /// property.
        /// </summary>
        private SRRotateEffect effect = new SRRotateEffect();

        [PropEditor] public int Priority
        {
            get => priority;
            set
            {
                priority = value;
                dataChanged();
            }
        }

        [PropIn] public int Stream
        {
            get => stream;
            set
            {
                stream = value;
                dataChanged();
            }

        }

        [PropIn]
        public float Rate
        {
            get => (float)effect.Parameters.fRate;
            set
            {
                effect.Parameters.fRate = value;
                dataChanged();
            }
        }

        [PropIn]
        public bool Active
        {
            get => active;
            set
            {
                active = value;
                dataChanged();
            }
        }

        /// <summary>
        /// New nodes start with the effect enabled.
        /// </summary>
        private bool active = true;
        private int priority;
        private int stream;

        public NodeRotateEffect()
        {
            InitBassFx();
        }

        private void InitBassFx()
        {
            var version = BassFx.Version.Major;
            System.Console.WriteLine("BassFxVersion:" + version.ToString());
        }

        private void dataChanged()
        {
            changed = true;
            applyParams();
        }

        /// <summary>
        /// With stream 0 nothing is touched. Attaching runs before FXSetParameters so the
        /// parameters reach the effect bound to the current stream. Example: when Stream changes
        /// from 5 to 7, the effect on 5 is disposed, attached to 7 at the current priority, and
        /// then sent the rate.
        /// </summary>
        private void applyParams()
        {
            if (stream == 0)
            {
                return;
            }

            if (stream != appliedOn)
            {
                effect?.Dispose();
                effect.ApplyOn(stream, priority);
                appliedOn = stream;
            }

            if (effect.Priority != priority)
            {
                effect.Priority = priority;
            }

            Bass.FXSetParameters(effect.EffectHandle, effect.Parameters);

            if (effect.IsActive != active)
            {
                effect.IsActive = active;
            }
        }

        public override void Start()
        {
            base.Start();
            // Zeroing appliedOn makes applyParams dispose and re-attach even when the stream is
            // unchanged.
            appliedOn = 0;
            dataChanged();
        }

        public override void Stop()
        {
            base.Stop();
            // After Dispose, appliedOn still holds the stream, so calls before the next Start skip
            // re-attaching.
            effect?.Dispose();
            dataChanged();
        }
    }
}
