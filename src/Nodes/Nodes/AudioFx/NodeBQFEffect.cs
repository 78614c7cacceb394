/*
 * Attaches a BASS biquad filter effect to an audio stream and keeps it in step with the node's
 * inputs. Each setter stores its value, either in a field or straight into the effect's parameter
 * struct, and then calls dataChanged. dataChanged pushes the whole parameter set to the effect at
 * once. The effect is attached when a non-zero stream is set. It is attached again when the stream
 * changes or after Start clears the remembered stream, and Stop disposes it.
 */
using CoreSharedLibraryv2.AudioFx;
using ManagedBass.Fx;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using System;

namespace Nodes.Nodes.AudioFx
{
    public class NodeBQFEffect : NodeBaseTick
    {
        private SRBQFEffect effect = new SRBQFEffect();
        /// <summary>
        /// Stream the effect is currently attached to. Any non-zero stream that differs from it
        /// makes applyParams attach the effect again.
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

        [PropIn()]
        [PropEditorFloatSlider(-15, 15)]
        [PropEditorImage("slider_scale.png", "-15..15")]
        public float Gain
        {
            set
            {
                effect.Parameters.fGain = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fGain;
            }
        }

        [PropIn()]
        public BQFType EffectType
        {
            set
            {
                effect.Parameters.lFilter = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.lFilter;
            }
        }

        [PropIn()]
        public float Bandwidth
        {
            set
            {
                effect.Parameters.fBandwidth = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fBandwidth;
            }
        }

        [PropIn()]
        public float Center
        {
            set
            {
                effect.Parameters.fCenter = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fCenter;
            }
        }

        [PropIn()]
        public float Q
        {
            set
            {
                effect.Parameters.fQ = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fQ;
            }
        }

        [PropIn()]
        public float S
        {
            set
            {
                effect.Parameters.fS = value;
                dataChanged();
            }
            get
            {
                return effect.Parameters.fS;
            }
        }

        [PropIn()]
        public bool Active
        {
            set
            {
                active = value;
                // Turning the filter back on pushes the parameters twice with slightly different
                // gains. With Gain 3, the first push sends 2.99. fGain is then read back as 2.99
                // and set to 3.00, which the dataChanged below sends. Center is assigned to
                // itself, so it stays the same.
                if (active)
                {
                    effect.Parameters.fCenter = Center;
                    effect.Parameters.fGain = Gain - 0.01f;
                    dataChanged();
                    effect.Parameters.fGain = Gain + 0.01f;
                }
                // Runs whether Active is true or false, so turning it off also pushes the
                // parameters before IsActive is updated.
                dataChanged();
            }
            get
            {
                return active;
            }
        }

        public NodeBQFEffect()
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
            System.Console.WriteLine(stream);
            // With no stream there is nothing to attach to. Changes stay in the parameter struct
            // until a stream is set.
            if (stream == 0) return;
            // The effect instance is disposed and then applied on the new stream with the current
            // priority, so the node drives one attachment at a time.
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
            // Every field of the parameter struct is sent on each change, not only the field that
            // changed.
            ManagedBass.Bass.FXSetParameters(effect.EffectHandle, effect.Parameters);
            if (effect.IsActive != active)
            {
                effect.IsActive = active;
            }
        }

        public override void Activate()
        {
            base.Start();
        }

        public override void Start()
        {
            base.Start();
            // Clearing appliedOn makes applyParams attach the effect again even when the stream is
            // the same, as it must be after Stop disposed it.
            appliedOn = 0;
            dataChanged();
        }

        public override void Stop()
        {
            base.Stop();
            // appliedOn is left equal to the stream, so the dataChanged below does not attach the
            // effect again; only a later Start does.
            effect?.Dispose();
            dataChanged();
        }
    }

}
