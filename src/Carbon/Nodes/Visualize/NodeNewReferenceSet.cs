/*
 * Produces a pulse that decays over time. Any assignment to Any sets Out to 1. On each tick,
 * Update lowers Out toward 0 at a rate set by TimeToFade and the loop's frame rate, then invokes
 * CallBackOnUpdate.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.Debug;
using Newtonsoft.Json;

namespace Carbon.Nodes.Visualize {
    public class NodeNewReferenceSet : NodeBaseTick {
        [JsonIgnore]
        public Action CallBackOnUpdate;

        private object any;

        [PropIn]
        public object Any {
            get {
                return any;
            }
            set {
                Dlog.s("Setting out to 1");
                Out = 1f;
            }
        }

        private float timeToFade = 1f;

        public NodeNewReferenceSet() {

        }


        [PropEditor]
        public float TimeToFade {
            get { return timeToFade; }
            set {
                timeToFade = value;
            }
        }

        private float resultValue = 0;

        [PropOut]
        public float Out {
            get { return resultValue; }
            internal set {
                // There is no equality guard, so every tick raises a notification, even while Out
                // stays at 0.
                resultValue = value;
                NotifyPropertyChanged("Out");
            }
        }

        /// <summary>
        /// Each tick subtracts 1 / (timeToFade * FrameRate), clamped at 0; at 20 FPS with TimeToFade 1,
        /// Out drops 0.05 per tick and reaches 0 after 20 ticks.
        /// </summary>
        public override void Update() {
            if (!Enabled) return;
            // A TimeToFade of 0 makes the divisor 0 and the step infinite, so Out drops to 0 on
            // the next tick.
            float f = Out - (1f / (timeToFade * FrameRate));
            if (f < 0) {
                f = 0;
            }
            Out = f;
            Dlog.v("Out", Out);
            CallBackOnUpdate?.Invoke();
        }
    }
}
