/*
 * Clamps a float input between two bounds set in the editor. Changing the input or either bound
 * calls updateResult, which recomputes Out, and Out notifies listeners only when the clamped value
 * changes.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Mathf {
    public class NodeClampFloat : BaseNode {

        public NodeClampFloat() {

        }

        private float input;
        [PropIn]
        public float In {
            get { return input; }
            set {
                input = value;
                updateResult();
            }
        }

        private float clampMax = 0.75f;
        [PropEditor]
        public float ClampMax {
            get { return clampMax; }
            set {
                if (clampMax == value) return;
                clampMax = value;
                updateResult();
            }
        }

        private float clampMin = 0.25f;
        [PropEditor]
        public float ClampMin {
            get { return clampMin; }
            set {
                if (clampMin == value) return;
                clampMin = value;
                updateResult();
            }
        }

        /// <summary>
        /// With the default bounds 0.25 and 0.75, an input of 0.9 gives 0.75 and an input of 0.1
        /// gives 0.25.
        /// </summary>
        private void updateResult() {
            Out = clamp(input, clampMin, clampMax);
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

        /// <summary>
        /// Applies max before min, so when min exceeds max the min wins: min 0.8, max 0.5 and value
        /// 0.6 becomes 0.5 and then 0.8.
        /// </summary>
        private float clamp(float value, float min, float max) {
            value = (value > max) ? max : value;
            value = (value < min) ? min : value;
            return value;
        }
    }
}
