/*
 * Produces a value that drifts smoothly between 0 and 1 over time, for a ticker to drive. Start
 * fixes the time origin. Each Update turns elapsed seconds times speedPerSecond into a noise
 * coordinate and passes Noise plus 0.5 to UpdateAction, which is skipped while it is null.
 */
using System;
using System.Threading;
using MelnoVex.LibPortable.Ticker;

namespace MelnoVex.LibPortable.PerlinTools
{
    /// <summary>
    /// Ticker item that pushes a smoothly wandering value 0-1 (1D Perlin noise along wall-clock
    /// time) to UpdateAction on every tick.
    /// </summary>
    public class PerlinTimeBased : ITick
    {
        /// <summary>
        /// Holds 256 shuffled entries, copied into the upper half so that permutation[cell + 1] at
        /// cell 255 reads index 256 instead of running off the table.
        /// </summary>
        private readonly int[] permutation = new int[512];
        private readonly double speedPerSecond;
        private long startTimeInMs;

        public Action<float> UpdateAction { get; set; }

        public PerlinTimeBased(double speedPerSecond = 0.2)
        {
            this.speedPerSecond = speedPerSecond;
            var rnd = new Random();
            for (int i = 0; i < 256; i++)
            {
                permutation[i] = i;
            }
            for (int i = 255; i > 0; i--)
            {
                int j = rnd.Next(i + 1);
                int swap = permutation[i];
                permutation[i] = permutation[j];
                permutation[j] = swap;
            }
            for (int i = 0; i < 256; i++)
            {
                permutation[256 + i] = permutation[i];
            }
        }

        public void OnAttach(TickerLoop ticker)
        {
        }

        public void Start()
        {
            startTimeInMs = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }

        public void Update(CancellationToken tokenSource)
        {
            // For example, at the default 0.2, t is 1.0 at 5000 ms after Start. Without a Start
            // call the origin is 0, so t counts from DateTime's epoch.
            double t = (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - startTimeInMs) / 1000d * speedPerSecond;
            UpdateAction?.Invoke((float)(Noise(t) + 0.5));
        }

        public void OnDetach()
        {
        }

        /// <summary>
        /// Gradient noise in -0.5..0.5.
        /// </summary>
        private double Noise(double x)
        {
            int cell = (int)Math.Floor(x) & 255;
            double f = x - Math.Floor(x);
            // The quintic 6f^5-15f^4+10f^3 rises from 0 to 1 with zero slope at both ends, so the
            // noise stays smooth across cell borders. At a whole x, f and fade are both 0 and
            // Noise returns 0, which gives an output of 0.5.
            double fade = f * f * f * (f * (f * 6 - 15) + 10);
            double a = Gradient(permutation[cell], f);
            double b = Gradient(permutation[cell + 1], f - 1);
            return a + fade * (b - a);
        }

        private static double Gradient(int hash, double distance)
        {
            return (hash & 1) == 0 ? distance : -distance;
        }
    }
}
