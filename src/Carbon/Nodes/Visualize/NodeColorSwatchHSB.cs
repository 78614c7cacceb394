/*
 * Holds hue, saturation and brightness for a colour preview driven by the ticker loop. On each
 * tick while the node is Enabled, Update invokes CallBackOnUpdate so that a view can read the
 * current H, S and B.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using Newtonsoft.Json;

namespace Carbon.Nodes.Visualize {
    public class NodeColorSwatchHSB : NodeBaseTick {
        /// <summary>
        /// Ignored by Json.NET so the callback is not serialized with the node.
        /// </summary>
        [JsonIgnore]
        public Action CallBackOnUpdate;


        private float h;
        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_hue.png", "H")]
        public float H {
            get { return h; }
            // The setters only store the value and raise no change notification; readers pick up
            // the new value on the next tick.
            set { h = value; }
        }
        private float s = 1;
        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_sat.png", "S")]
        public float S {
            get { return s; }
            set { s = value; }
        }
        private float b = 1f;
        [PropIn]
        [PropEditorFloatSlider(0, 1)]
        [PropEditorImage("colorbar_bri.png", "B")]
        public float B {
            get { return b; }
            set { b = value; }
        }
        public NodeColorSwatchHSB() {

        }

        public override void Update() {
            if (!Enabled) return;
            CallBackOnUpdate?.Invoke();
        }
    }
}
