/*
 * Records its double input once per tick into a size-limited queue for a scrolling graph. Update
 * normalizes In against the display bounds, adds the result to the queue and invokes
 * CallBackOnUpdate. TimeRange sets the queue's size from the loop's frame rate.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Nodes.Visualize.Enum;
using Carbon.Nodes.Time;
using CoreSharedLibrary.ListUtils;
using Newtonsoft.Json;

namespace Carbon.Nodes.Visualize {
    public class NodeValueOverTime : NodeBaseTick {
        [PropIn]
        public double In { get; set; }

        private ColorEnums lineColor;
        [PropEditor]
        public ColorEnums LineColor {
            get {
                return lineColor;
            }
            set {
                lineColor = value;
            }
        }

        private double timeRange = 1;
        [PropEditor]
        public double TimeRange {
            get { return timeRange; }
            set {
                timeRange = value;
                // Uses FrameRate as it stands when TimeRange is set, or 20 without a loop: 20 FPS
                // with a TimeRange of 2.5 gives 50 samples.
                maxSamples = (int)Math.Round((double)FrameRate * timeRange);
                queue.MaxSamples = maxSamples;
            }
        }

        private int maxSamples = 20;

        private double displayMaxValue = 1;
        private double displayMinValue = 0;

        private bool drawTextValue;
        [PropEditor]
        public bool DrawTextValue {
            get { return drawTextValue; }
            set { drawTextValue = value; }
        }

        [PropEditor]
        public double DisplayMaxValue {
            get { return displayMaxValue; }
            set {
                displayMaxValue = value;
                // Queued samples were normalized with the old bounds, so they are discarded.
                queue.Clear();
            }
        }

        [PropEditor]
        public double DisplayMinValue {
            get { return displayMinValue; }
            set {
                displayMinValue = value;
                queue.Clear();
            }
        }

        /// <summary>
        /// A size of 20 matches the default TimeRange of 1 at the fallback rate of 20 FPS.
        /// </summary>
        LimitedDoubleQueue queue = new LimitedDoubleQueue(20);
        public LimitedDoubleQueue Queue {
            get { return queue; }
        }


        [JsonIgnore]
        public Action CallBackOnUpdate;

        public NodeValueOverTime() {
            ExportNode = false;
        }

        public override void Update() {
            if (!Enabled) return;
            queue.Add(normalizeValue(In));
            CallBackOnUpdate?.Invoke();
        }

        private double normalizeValue(double inputD) {
            // Maps the bounds to 0 and 1: with min 0 and max 10, an input of 2.5 gives 0.25.
            // Inputs outside the bounds give values below 0 or above 1.
            return (inputD - displayMinValue) / (displayMaxValue - displayMinValue);
        }
    }
}
