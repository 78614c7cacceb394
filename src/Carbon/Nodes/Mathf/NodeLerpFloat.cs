/*
 * Blends two float inputs by a mix factor kept between 0 and 1. Setting Mix, From or To calls
 * updateResult, and Out notifies listeners only when the blend changes.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Mathf {
    public class NodeLerpFloat : BaseNode {

        public NodeLerpFloat() {

        }

        private float mix = 0.5f;
        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("slider_scale.png", "Mix")]
        public float Mix {
            get { return mix; }
            set {
                // Out-of-range values are clamped, so 1.5 is stored as 1 and -0.2 as 0.
                mix = clamp(value, 0, 1);
                updateResult();
            }
        }

        private float from;
        [PropIn]
        public float From {
            get { return from; }
            set {
                from = value;
                updateResult();
            }
        }

        private float to;
        [PropIn]
        public float To {
            get { return to; }
            set {
                to = value;
                updateResult();
            }
        }

        private void updateResult() {
            // Mix weights From, not To: a Mix of 1 yields From, a Mix of 0 yields To, and From 2,
            // To 10 with Mix 0.25 gives 0.5 + 7.5 = 8.
            Out = (from * mix) + (to * (1.0f - mix));
        }


        private float result;
        [PropOut]
        public float Out {
            get { return result; }
            set {
                if (result == value) return;
                result = value;
                NotifyPropertyChanged("Out");
            }
        }

        private float clamp(float value, float min, float max) {
            value = (value > max) ? max : value;
            value = (value < min) ? min : value;
            return value;
        }
    }
}
