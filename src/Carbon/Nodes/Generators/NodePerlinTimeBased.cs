/*
 * Generates a smoothly changing value by sampling Perlin noise along a coordinate that grows with
 * wall-clock time. Start records the start time and, when RandomOffset is set, picks a random
 * Offset. Each Update then turns the elapsed time into a noise coordinate, centers and scales the
 * sample around 0.5 using Mult, and can clamp it to 0..1. Start must run before Update; otherwise
 * starttime is still 0 and elapsed time counts from DateTime's minimum.
 */
using System;
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Time;
using Carbon.Nodes.Utils;

namespace Carbon.Nodes.Generators
{
    public class NodePerlinTimeBased : BaseNode, ITick
    {
        /// <summary>
        /// Scale from elapsed seconds to noise coordinate units before Frequency is applied.
        /// </summary>
        private const double TravelBaseSpeedPerSecond = 0.01;
        private static string TAG = "NodePerlinTimeBased";

        private long starttime;

        private double travelPerSecond = TravelBaseSpeedPerSecond;
        
        private Perlin perlin = new Perlin(-1);
        private double perlinOffset = 0;
        private double perlinValue = 0;
        private bool clampTo0_1 = false;
        private double frequency = 200d;
        public NodePerlinTimeBased()
        {
        }

        [PropEditor]
        public int Repeat
        {
            // Forwards straight to the Perlin instance's repeat setting, so the value is stored
            // there and not in this node.
            get => perlin.repeat;
            set
            {
                perlin.repeat = value;
            }
        }

        [PropIn]
        public double Frequency
        {
            get => frequency;
            set
            {
                frequency = value;
            }
        }


        [PropIn]
        public double Offset
        {
            get => perlinOffset;
            set
            {
                perlinOffset = value;
            }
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

        [PropEditor]
        public bool ClampTo0_1
        {
            get => clampTo0_1;
            set => clampTo0_1 = value;
        }

        private bool randomoffset = true;
        [PropEditor]
        public bool RandomOffset
        {
            get => randomoffset;
            set => randomoffset = value;
        }


        [PropOut]
        public double Out
        {
            get => perlinValue;
            internal set
            {
                perlinValue = value;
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
            if (randomoffset)
            {
                var rnd = new Random();
                // An integer in [0, 52000) is chosen so that separate nodes sample different parts
                // of the noise. It overwrites any Offset supplied before Start.
                Offset = rnd.Next(52000);
            }
            // Times come from DateTime.Now, so a change to the system clock makes the output jump.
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

            var elapsedms = getTimeNowInMS() - starttime;

            // With 1500 ms elapsed, the default frequency of 200 and offset 0, the coordinate is
            // 1.5 * 0.01 * 200 = 3.0, which means it advances 2 units per second. Changing Offset
            // or Frequency while running moves the coordinate at once.
            var time = (elapsedms * 0.001) * travelPerSecond * frequency + perlinOffset;

            // The sample is shifted by -0.5, scaled by Mult, and shifted back by 0.5, so Mult
            // stretches it around 0.5. A sample of 0.7 with Mult 2 gives 0.9.
            double perlinout = (perlin.perlin(time, 0.5d, 0.5d) - 0.5)*mult + 0.5;

            

            // clamp output for a perlin value range of 0 to 1
            // eg. for multipliers like light signals
            if (clampTo0_1)
                perlinout = perlinout.Clamp(0d, 1d);
            
            Out = perlinout;
        }

        public void LateUpdate()
        {
            if (!Enabled) return;
        }

        public void OnDetach()
        {
            
        }

        public void Stop()
        {
        }

        private long getTimeNowInMS()
        {
            return DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }
    }
}
