/*
 * Holds spectrum data for display and invokes CallBackOnUpdate whenever SpectrumData is assigned.
 * Changes made inside the current list without assigning a new list do not invoke it.
 */
using System;
using System.Collections.Generic;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Nodes.Visualize.Enum;

namespace Carbon.Nodes.Visualize {
    public class NodeVisualizeSpectrumData : BaseNode {
        public Action CallBackOnUpdate;
        //Data
        private List<float> _spectrumdata = new List<float>();

        [PropIn]
        public List<float> SpectrumData {
            get { return _spectrumdata; }
            set {
                _spectrumdata = value;
                //Redraw image since the data changed.
                CallBackOnUpdate?.Invoke();
            }
        }
    }
}
