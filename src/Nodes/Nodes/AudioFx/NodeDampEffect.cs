/*
 * Applies an SRDampEffect to a BASS stream, with the float properties editing the effect's
 * Parameters in place. Each setter calls dataChanged, and through it applyParams, so changes are
 * pushed at once. applyParams waits for a nonzero Stream, re-attaches whenever Stream differs from
 * appliedOn, and then syncs priority, parameters and the active flag. Start resets appliedOn so
 * the current stream is attached again; Stop disposes the effect and then syncs.
 */
namespace Nodes.Nodes.AudioFx {
    using System;


    using CoreSharedLibraryv2;
    using CoreSharedLibraryv2.AudioFx;

    using ManagedBass;
    using ManagedBass.Fx;

    using Carbon.Nodes.Time;
    using Carbon.Nodes.Attributes;

    public class NodeDampEffect : NodeBaseTick {
        private SRDampEffect effect    = new SRDampEffect();
        private bool active    = true;

        public NodeDampEffect() {
            InitBassFx();                        
        }

        private void InitBassFx() {
            int version = BassFx.Version.Major;
            System.Console.WriteLine("BassFxVersion:"+version.ToString());
        }

       /// <summary>
       /// Compared with stream so the effect is re-attached only when the handle changes; 0 until
       /// the first attach.
       /// </summary>
       private int appliedOn;
        private bool changed;
        private int priority;
        /// <summary>
        /// Once the effect is attached, a new priority is assigned to effect.Priority rather than
        /// triggering a re-attach.
        /// </summary>
        [PropEditor]
        public int Priority {
            get {
                return priority;
            }
            set {
                priority = value;
                dataChanged();
            }
        }

         private int stream;
        [PropIn]
        public int Stream {
            get { return stream; }
            set {
                stream = value;                
                dataChanged();                                        
            }
        }

        private void dataChanged () {
            changed = true;
            applyParams();
        }

        /// <summary>
        /// The early return on stream 0 keeps edits in effect.Parameters without calling BASS; one
        /// FXSetParameters call sends them all once a stream arrives.
        /// </summary>
        private void applyParams () {
            if ( stream == 0 ) {
                return;
            }

            // apply effect to stream
            if ( stream != appliedOn ) {

                if ( effect != null ) {
                    effect.Dispose();
                }

                effect.ApplyOn( stream, priority );
                appliedOn = stream;
            }                 

            if ( effect.Priority != priority ) {
                effect.Priority = priority;
            }

            Bass.FXSetParameters( effect.EffectHandle, effect.Parameters );

            if ( effect.IsActive != active ) {
                effect.IsActive = active;
            }            
        }

        /// <summary>
        /// Target, Quiet, Rate and Gain carry 0..1 slider hints, but the setters pass values
        /// through unclamped.
        /// </summary>
        [PropIn]
        [PropEditorFloatSlider( 0f, 1f )]
        [PropEditorImage("slider_scale.png", "0..1")]
        public float Target {
            get { return effect.Parameters.fTarget; }
            set {
                effect.Parameters.fTarget = value;
                dataChanged();                                        
            }
        }

        [PropIn]
        [PropEditorFloatSlider( 0f, 1f )]
        [PropEditorImage("slider_scale.png", "0..1")]
        public float Quiet {
            get { return effect.Parameters.fQuiet; }
            set {
                effect.Parameters.fQuiet = value;                
                dataChanged();                                        
            }
        }

        [PropIn]
        [PropEditorFloatSlider( 0f, 1f )]
        [PropEditorImage("slider_scale.png", "0..1")]
        public float Rate {
            get { return effect.Parameters.fRate; }
            set {
                effect.Parameters.fRate = value;                
                dataChanged();                                        
            }
        }

        [PropIn]
        [PropEditorFloatSlider( 0f, 1f )]
        [PropEditorImage("slider_scale.png", "0..1")]
        public float Gain {
            get { return effect.Parameters.fGain; }
            set {
                effect.Parameters.fGain = value;
                dataChanged();                                        
            }
        }

        /// <summary>
        /// Delay has no slider attributes; its value goes into fDelay unchanged.
        /// </summary>
        [PropIn]
        public float Delay {
            get { return effect.Parameters.fDelay; }
            set {
                effect.Parameters.fDelay = value;
                dataChanged();                                        
            }
        }        

        [PropIn]
        public bool Active {
            get { return active; }
            set {
                active = value;
                dataChanged();
            }
        }

        /// <summary>
        /// Example: with Stream 3, resetting appliedOn makes 3 != 0 true, so the effect is
        /// disposed, ApplyOn(3, priority) runs and appliedOn returns to 3.
        /// </summary>
        public override void Start () {
            base.Start();
            appliedOn = 0;
            dataChanged();
        }

        /// <summary>
        /// appliedOn still equals stream after Dispose, so this dataChanged skips ApplyOn and goes
        /// straight to priority, parameters and the active flag.
        /// </summary>
        public override void Stop () {
            base.Stop();
            if ( effect != null ) {
                effect.Dispose();
            }
            
            dataChanged();
        }
    }
}
