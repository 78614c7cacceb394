/*
 * Receives int, float, double and string inputs and invokes a separate action after each one is
 * stored, so a display can show whichever value arrived last.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;

namespace Carbon.Nodes.Visualize {
    public class NodePrintValue : BaseNode {
        public Action OnIntValueChanged;

        private int intValue;
        [PropIn]
        public int inInt {
            get { return intValue; }
            // There is no equality guard: assigning the same value again still invokes the action.
            // The other three setters behave the same way.
            set {
                intValue = value;
                OnIntValueChanged?.Invoke();
            }
        }

        public Action OnFloatValueChanged;

        private float floatValue;
        [PropIn]
        public float inFloat {
            get { return floatValue; }
            set {
                floatValue = value;
                OnFloatValueChanged?.Invoke();
            }
        }

        public Action OnDoubleValueChanged;

        private double doubleValue;
        [PropIn]
        public double inDouble {
            get { return doubleValue; }
            set {
                doubleValue = value;
                OnDoubleValueChanged?.Invoke();
            }
        }

        public Action OnStringValueChanged;

        private string stringValue = "";
        [PropIn]
        public string inString {
            get { return stringValue; }
            set {
                stringValue = value;
                OnStringValueChanged?.Invoke();
            }
        }
    }
}
