/*
 * Holds one integer colour value. On each tick while the node is Enabled, it invokes
 * CallBackOnUpdate so a view can read the current Color; the setter stores the value without any
 * notification.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Time;
using Newtonsoft.Json;

namespace Carbon.Nodes.Visualize {
    public class NodeColorSwatchInteger : NodeBaseTick {
        [JsonIgnore]
        public Action CallBackOnUpdate;

        private int color;
        [PropIn]
        public int Color {
            get { return color; }
            set { color = value; }
        }
        public NodeColorSwatchInteger() {

        }

        public override void Update() {
            if (!Enabled) return;
            CallBackOnUpdate?.Invoke();
        }
    }
}
