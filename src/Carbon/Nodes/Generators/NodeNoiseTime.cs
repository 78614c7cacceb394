/*
 * Takes part in the ticker lifecycle through ITick, but only Update does any work. On each tick
 * while the node is enabled, it sets Out to a new random value scaled by Mult, and Out notifies on
 * every write.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Nodes;
using Carbon.Nodes.Time;
using Carbon.Nodes.Utils;

namespace Carbon.Nodes.Generators
{
    public class NodeNoiseTime : BaseNode, ITick
    {
        private static string TAG = "NodeNoiseTime";
        private double resultValue;
        /// <summary>
        /// A single Random is kept for the node's lifetime, so successive ticks draw from one
        /// sequence.
        /// </summary>
        private Random rnd = new Random();

        public NodeTickerLoop ParentTickerLoop { get; set; }
        public NodeNoiseTime()
        {
        }

        public void Init()
        {
        }

        public void OnAttach()
        {

        }


        private float mult = 1;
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
            get => resultValue;
            // Because the setter is internal, only code in this assembly, such as Update, can
            // write Out.
            internal set
            {
                resultValue = value;
                NotifyPropertyChanged("Out");
            }
        }

        public void Start()
        {
        }

        public void EarlyUpdate()
        {
            if (!Enabled) return;
            
        }

        public void Update()
        {
            if (!Enabled) return;

            // NextDouble returns a value in [0, 1), so with Mult 2 the output lies in [0, 2). A
            // negative Mult flips the range below zero.
            Out = rnd.NextDouble() * Mult;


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
