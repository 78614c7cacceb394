/*
 * Outputs a sine wave driven by wall-clock time since Start. Frequency, a phase shift in seconds
 * (TimeOffset) and an amplitude (Mult) shape it, and an optional clamp limits it to 0..1. Update
 * recomputes the value from total elapsed time on every enabled tick and notifies through Out.
 * Start must run first to set starttime.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Time;
using Carbon.Nodes.Utils;

namespace Carbon.Nodes.Generators
{
    public class NodeSinusTime : BaseNode, ITick
    {
        private static string TAG = "NodePerlinTimeBased";

        private bool clampTo0_1 = false;
        private double timeOffset = 0;
        private long starttime;
        private double sinusValue = 0;
        
        private float frequency = 1f;
        private float mult = 1;
        /// <summary>
        /// 2π is cached so the per-tick formula gives Frequency in cycles per second.
        /// </summary>
        private double pi2 = Math.PI * 2;

        public NodeSinusTime()
        {
        }

        [PropEditor]
        public bool ClampTo0_1
        {
            get => clampTo0_1;
            set => clampTo0_1 = value;
        }

        [PropIn]
        public float Frequency
        {
            get => frequency;
            set
            {
                frequency = value;
            }
        }

        [PropIn]
        public double TimeOffset
        {
            get => timeOffset;
            set
            {
                timeOffset = value;
            }
        }

        
        [PropIn]
        public float Mult
        {
            get => mult;
            set
            {
                if (mult == value)
                    return;
                mult = value;
            }
        }


        [PropOut]
        public double Out
        {
            get => sinusValue;
            internal set
            {
                sinusValue = value;
                NotifyPropertyChanged("Out");
            }
        }
        

        public NodeTickerLoop ParentTickerLoop { get; set; }
        
        public void Init()
        {
        }

        public void OnAttach()
        {
        }

        public void Start()
        {
            starttime = getTimeNowInMS();
        }

        public void EarlyUpdate()
        {
            if (!Enabled) return;
        }

        public void Update()
        {
            if (!Enabled) return;
            // this has nothing to do with loop ticks
            // because only time or Offset counts



            var now = getTimeNowInMS();
            // Elapsed time is measured from Start, so the wave does not depend on tick rate or on
            // missed ticks.
            var elapsedms = now - starttime;
            var elapsedseconds = elapsedms * 0.001;

            // TimeOffset is added before multiplying by frequency, so it shifts the phase by
            // TimeOffset * Frequency cycles. With t=0.25 s, frequency 1, offset 0 and Mult 1, the
            // value is sin(π/2) = 1. Because the phase comes from total elapsed time, changing
            // Frequency mid-run makes the output jump.
            var value = Math.Sin(pi2 * (elapsedseconds + timeOffset) * frequency) * mult;


            // clamp output for a sin value range of 0 to 1
            // eg. for multipliers like light signals
            if (clampTo0_1)
                value = value.Clamp(0d, 1d);

            Out = value;
        }

        public void LateUpdate()
        {
            if (!Enabled) return;
        }

        public void Stop()
        {
        }

        public void OnDetach()
        {

        }

        private long getTimeNowInMS()
        {
            return DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }
    }
}
