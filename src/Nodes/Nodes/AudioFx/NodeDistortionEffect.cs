/*
 * Runs an SRDistortionEffect on a BASS stream, exposing its mix, feedback, fVolume and fDrive
 * values as node inputs plus four preset methods. Every setter and preset calls dataChanged, whose
 * applyParams does nothing while Stream is 0. Otherwise it re-attaches the effect when Stream
 * differs from appliedOn, then syncs priority, sends all Parameters with FXSetParameters and
 * finally syncs the active flag. Start clears appliedOn so the stream is attached afresh; Stop
 * disposes the effect and syncs once more.
 */
namespace Nodes.Nodes.AudioFx {
    using System;


    using CoreSharedLibraryv2;
    using CoreSharedLibraryv2.AudioFx;

    using ManagedBass;
    using ManagedBass.Fx;

    using Carbon.Nodes.Time;
    using Carbon.Nodes.Attributes;

    public class NodeDistortionEffect : NodeBaseTick {
        private SRDistortionEffect effect    = new SRDistortionEffect();
        private bool               active    = true;

        public NodeDistortionEffect() {
            InitBassFx();
            // Sets fDrive to 0, so Range reads 0 until it is set or a preset method is called.
            effect.Parameters.fDrive = 0f;            
        }

        private void InitBassFx() {
            int version = BassFx.Version.Major;
            System.Console.WriteLine("BassFxVersion:"+version.ToString());
        }

        /// <summary>
        /// Last attached stream handle; a Stream value that differs from it causes a dispose and
        /// ApplyOn.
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

        private void dataChanged () {
            changed = true;
            applyParams();
        }

        /// <summary>
        /// Order matters: the attach must come first so that effect.EffectHandle refers to the
        /// current stream before parameters are sent, and the active flag is set last.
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
        /// DryMix and WetMix accept -2..2 in the editor; the setters store any value unclamped.
        /// </summary>
        [PropIn]
        [PropEditorFloatSlider( -2f, 2f )]
        [PropEditorImage("slider_scale.png", "-2..2")]
        public float DryMix {
            get { return effect.Parameters.fDryMix; }
            set {
                effect.Parameters.fDryMix = value;                
                dataChanged();                                        
            }
        }

        [PropIn]
        [PropEditorFloatSlider( -2f, 2f )]
        [PropEditorImage("slider_scale.png", "-2..2")]
        public float WetMix {
            get { return effect.Parameters.fWetMix; }
            set {
                effect.Parameters.fWetMix = value;
                dataChanged();                                        
            }
        }

        /// <summary>
        /// Each preset calls the effect's method and then dataChanged, so the effect's resulting
        /// Parameters are pushed to the attached stream; with Stream 0 nothing reaches BASS yet.
        /// </summary>
        public void Soft () {
            effect.Soft();
            dataChanged();
        }

        public void Medium () {
            effect.Medium();
            dataChanged();
        }

        public void Hard () {
            effect.Hard();
            dataChanged();
        }

        public void VeryHard () {
            effect.VeryHard();
            dataChanged();
        }

        [PropIn]
        [PropEditorFloatSlider( -1f, 1f )]
        [PropEditorImage("slider_scale.png", "-1..1")]
        public float Feedback {
            get { return effect.Parameters.fFeedback; }
            set {
                effect.Parameters.fFeedback = value;                
                dataChanged();                                        
            }
        }

        /// <summary>
        /// Frequency reads and writes fVolume; the 0..2 slider hint applies to that field.
        /// </summary>
        [PropIn]
        [PropEditorFloatSlider( 0f, 2f )]
        [PropEditorImage("slider_scale.png", "0..2")]
        public float Frequency {
            get { return effect.Parameters.fVolume; }
            set {
                effect.Parameters.fVolume = value;                
                dataChanged();                                        
            }
        }

        /// <summary>
        /// Range is backed by fDrive, the field the constructor sets to 0.
        /// </summary>
        [PropIn]
        [PropEditorFloatSlider( 0f, 5f )]
        [PropEditorImage("slider_scale.png", "0..5")]
        public float Range {
            get { return effect.Parameters.fDrive; }
            set {
                effect.Parameters.fDrive = value;                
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
        /// Resetting appliedOn means a nonzero Stream, for example 9, gives 9 != 0, so the effect
        /// is attached again on this call.
        /// </summary>
        public override void Start () {
            base.Start();
            appliedOn = 0;
            dataChanged();
        }

        /// <summary>
        /// appliedOn is not cleared here, so the following dataChanged does not re-attach for the
        /// same stream.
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
