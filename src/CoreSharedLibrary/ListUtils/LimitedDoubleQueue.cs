using System;
using System.Collections.Generic;
using System.Linq;

namespace CoreSharedLibrary.ListUtils
{
    /// <summary>
    /// Keeps the last MaxSamples values; the oldest drop out as new ones arrive.
    /// </summary>
    public class LimitedDoubleQueue
    {
        private readonly Queue<double> values = new Queue<double>();
        private int maxSamples;

        public LimitedDoubleQueue(int maxSamples)
        {
            this.maxSamples = maxSamples;
        }

        /// <summary>
        /// Lowering the limit drops the oldest values at once.
        /// </summary>
        public int MaxSamples
        {
            get { return maxSamples; }
            set
            {
                maxSamples = value;
                trim();
            }
        }

        /// <summary>
        /// Mean of the values kept, 0 while empty.
        /// </summary>
        public double AvgValue
        {
            get { return values.Count == 0 ? 0 : values.Average(); }
        }

        public void Add(double value)
        {
            values.Enqueue(value);
            trim();
        }

        public void Clear()
        {
            values.Clear();
        }

        private void trim()
        {
            while (values.Count > Math.Max(0, maxSamples))
            {
                values.Dequeue();
            }
        }
    }
}
