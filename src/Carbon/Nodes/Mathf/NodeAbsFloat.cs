/*
 * Outputs the absolute value of a float input: setting In recomputes Out through Math.Abs, and Out
 * notifies listeners only when the stored result really changes.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Newtonsoft.Json;

namespace Carbon.Nodes.Mathf {
    [Serializable]
    public class NodeAbsFloat : BaseNode {

        public NodeAbsFloat() {

        }

        private float input = 0;

        [PropIn()]
        public float In {
            get { return input; }
            // There is no equality guard here, so every assignment recomputes; In going from -3 to
            // 3 leaves Out at 3 and raises no notification.
            set {
                input = value;
                Out = Math.Abs(input);
            }
        }

        private float result;

        [PropOut()]
        public float Out {
            get { return result; }
            set {
                if (result == value) return;
                result = value;
                NotifyPropertyChanged("Out");
            }
        }
    }
}
