/*
 * Attaches a BASS chorus effect to an audio stream and keeps it in step with the node's inputs.
 * Setters write into the effect's parameter struct or local fields and call dataChanged, which
 * sends the full parameter set at once. The preset methods let the effect rewrite its own
 * parameters and then push them the same way. Attachment follows the stream: a non-zero stream
 * that differs from the last one used causes the effect to be disposed and applied there, and
 * Start forces that step even for the same stream.
 */
using CoreSharedLibraryv2.AudioFx;
using ManagedBass.Fx;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using System;

namespace Nodes.Nodes.AudioFx
{
    public class NodeChorusEffect : NodeBaseTick
    {
        private SRChorusEffect effect = new SRChorusEffect();
        /// <summary>
        /// Last stream the effect was applied on. Start sets it to 0 so that the next non-zero
        /// stream always leads to a new attach.
        /// </summary>
        private int appliedOn;
        private bool changed;
        private int priority;
        private int stream;
        private bool active = true;

        [PropEditor()]
        public int Priority
        {
            set
            {
                priority = value;
                dataChanged();
            }
            get
            {
                return priority;
            }

        }

        [PropIn()]
        public int Stream
        {
            set
            {
                stream = value;
                dataChanged();
            }
            get
            {
                return stream;
            }
        }

        /// <summary>
        /// The -2..2 slider is only an editor range; the setter stores whatever value it is given.
        /// </summary>
        [PropIn()]
        [PropEditorFloatSlider(-2, 2)]
        [PropEditorImage("slider_scale.png", "-2..2")]
        public float DryMix
        {
            set
            {
                effect.Parameters.fDryMix = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fDryMix;
            }
        }

        [PropIn()]
        [PropEditorFloatSlider(-2, 2)]
        [PropEditorImage("slider_scale.png", "-2..2")]
        public float WetMix
        {
            set
            {
                effect.Parameters.fWetMix = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fWetMix;
            }
        }

        /// <summary>
        /// Each preset method lets the effect set its own parameter values and then pushes them
        /// through dataChanged. While no stream is set, the new values are only stored until one is
        /// assigned.
        /// </summary>
        public void BackChipmunk()
        {
            effect.BackChipmunk();
            dataChanged();
        }

        public void Devil()
        {
            effect.Devil();
            dataChanged();
        }

        public void Exaggerated()
        {
            effect.Exaggerated();
            dataChanged();
        }

        public void Flanger()
        {
            effect.Flanger();
            dataChanged();
        }

        public void MotorCycle()
        {
            effect.MotorCycle();
            dataChanged();
        }

        public void Airplane()
        {
            effect.Airplane();
            dataChanged();
        }

        public void Water()
        {
            effect.Water();
            dataChanged();
        }

        public void ManyVoices()
        {
            effect.ManyVoices();
            dataChanged();
        }

        [PropIn()]
        [PropEditorFloatSlider(-1, 1)]
        [PropEditorImage("slider_scale.png", "-1..1")]
        public float Feedback
        {
            set
            {
                effect.Parameters.fFeedback = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fFeedback;
            }
        }

        [PropIn()]
        [PropEditorFloatSlider(0, 6000)]
        [PropEditorImage("slider_scale.png", "0..6000")]
        public float MinSweep
        {
            set
            {
                effect.Parameters.fMinSweep = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fMinSweep;
            }
        }

        [PropIn()]
        [PropEditorFloatSlider(0, 6000)]
        [PropEditorImage("slider_scale.png", "0..6000")]
        public float MaxSweep
        {
            set
            {
                effect.Parameters.fMaxSweep = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fMaxSweep;
            }
        }

        [PropIn()]
        [PropEditorFloatSlider(0, 1000)]
        [PropEditorImage("slider_scale.png", "0..1000")]
        public float Rate
        {
            set
            {
                effect.Parameters.fRate = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fRate;
            }
        }

        [PropIn()]
        public bool Active
        {
            set
            {
                active = value;
                // Changing this only alters IsActive at the end of applyParams. The effect stays
                // attached and its parameters are still sent.
                dataChanged();
            }
            get
            {
                return active;
            }
        }

        public NodeChorusEffect()
        {
            InitBassFx();
        }

        private void InitBassFx()
        {
            int ver = BassFx.Version.Major;
            System.Console.WriteLine("BassFxVersion:" + ver);
        }

        private void dataChanged()
        {
            changed = true;
            applyParams();
        }

        private void applyParams()
        {
            // A zero stream means there is nothing to attach to. Settings stay in the struct and
            // are applied once a stream arrives.
            if (stream == 0) return;
            if (stream != appliedOn)
            {
                // The effect instance is disposed and then applied on the new stream with the
                // current priority.
                effect?.Dispose();
                effect.ApplyOn(stream, priority);
                appliedOn = stream;
            }
            // Sets the effect's priority only when it differs from the Priority input, for example
            // after the Priority setter runs while the stream stays the same.
            if (effect.Priority != priority)
            {
                effect.Priority = priority;
            }
            // All parameter fields go to BASS on every change, so one setter call also sends
            // values changed earlier by other setters or presets.
            ManagedBass.Bass.FXSetParameters(effect.EffectHandle, effect.Parameters);
            if (effect.IsActive != active)
            {
                effect.IsActive = active;
            }
        }

        public override void Start()
        {
            base.Start();
            // Resetting appliedOn makes dataChanged attach the effect again, even to the same
            // stream.
            appliedOn = 0;
            dataChanged();
        }

        public override void Stop()
        {
            base.Stop();
            // Because appliedOn still equals the stream, the following dataChanged sets parameters
            // on the disposed effect and does not reattach it; the next Start clears appliedOn and
            // attaches it again.
            effect?.Dispose();
            dataChanged();
        }
    }
}
