/*
 * Compresses a BASS stream with an SRCompressorEffect, driven by node inputs that write straight
 * into the effect's Parameters. Every setter calls dataChanged, which runs applyParams at once
 * instead of waiting for a tick. applyParams does nothing while Stream is 0; otherwise it
 * re-attaches the effect when Stream differs from appliedOn, then syncs priority, parameters and
 * the active flag in that order. Start clears appliedOn to force a fresh attach, and Stop disposes
 * the effect before syncing again.
 */
namespace Nodes.Nodes.AudioFx {
    using System;


    using CoreSharedLibraryv2;
    using CoreSharedLibraryv2.AudioFx;

    using ManagedBass;
    using ManagedBass.Fx;

    using Carbon.Nodes.Time;
    using Carbon.Nodes.Attributes;

    public class NodeCompressorEffect : NodeBaseTick {
        /// <summary>
        /// The float properties read and write this effect's Parameters, so values set before a
        /// stream exists are kept and sent once Stream becomes nonzero.
        /// </summary>
        private SRCompressorEffect effect    = new SRCompressorEffect();
        /// <summary>
        /// Starts true, so the first apply enables the effect unless Active was set false
        /// beforehand.
        /// </summary>
        private bool               active    = true;

        public NodeCompressorEffect() {
            InitBassFx();                    
        }

        /// <summary>
        /// Reads the BassFx major version and prints it to the console, once for each node
        /// constructed.
        /// </summary>
        private void InitBassFx() {
            int version = BassFx.Version.Major;
            System.Console.WriteLine("BassFxVersion:"+version.ToString());
        }

        /// <summary>
        /// Handle the effect was last attached to; 0 means none yet.
        /// </summary>
        private int appliedOn;
        private bool changed;
        private int priority;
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

        /// <summary>
        /// Start, Stop and every setter go through here, so each edit reaches BASS immediately.
        /// </summary>
        private void dataChanged () {
            changed = true;
            applyParams();
        }

        /// <summary>
        /// Example: with appliedOn 0 and Stream set to 7, the effect is disposed, ApplyOn(7,
        /// priority) runs and appliedOn becomes 7; a later Gain edit skips the attach and only
        /// pushes parameters through FXSetParameters on effect.EffectHandle.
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
        /// Slider bounds only guide the editor; this setter and the others store any value
        /// unclamped.
        /// </summary>
        [PropIn]
        [PropEditorFloatSlider( -60f, 60f )]
        [PropEditorImage("slider_scale.png", "-60..60")]
        public float Gain {
            get { return effect.Parameters.fGain; }
            set {
                effect.Parameters.fGain = value;                
                dataChanged();                                        
            }
        }

        [PropIn]
        [PropEditorFloatSlider( -60f, 0f )]
        [PropEditorImage("slider_scale.png", "-60..0")]
        public float Threshold {
            get { return effect.Parameters.fThreshold; }
            set {
                effect.Parameters.fThreshold = value;                
                dataChanged();                                        
            }
        }

        [PropIn]
        [PropEditorFloatSlider(1f, 100f)]
        [PropEditorImage("slider_scale.png", "1..100")]
        public float Ratio {
            get { return effect.Parameters.fRatio; }
            set {
                effect.Parameters.fRatio = value;
                dataChanged();                                        
            }
        }

        [PropIn]
        [PropEditorFloatSlider(0.01f, 500f)]
        [PropEditorImage("slider_scale.png", "0.01..500")]
        public float Attack {
            get { return effect.Parameters.fAttack; }
            set {
                effect.Parameters.fAttack = value;                
                dataChanged();                                        
            }
        }

        [PropIn]
        [PropEditorFloatSlider(50f, 3000f)]
        [PropEditorImage("slider_scale.png", "50..3000")]
        public float Release {
            get { return effect.Parameters.fRelease; }
            set {
                effect.Parameters.fRelease = value;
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
        /// With appliedOn at 0, any nonzero Stream, even an unchanged one, passes the stream !=
        /// appliedOn test and is attached again.
        /// </summary>
        public override void Start () {
            base.Start();
            appliedOn = 0;
            dataChanged();
        }

        /// <summary>
        /// appliedOn is left as is, so the following dataChanged skips ApplyOn for the same stream.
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
