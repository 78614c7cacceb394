using System.Collections.Generic;
using System.Linq;

namespace CoreSharedLibrary.ListUtils
{
    /// <summary>
    /// Keeps the last maxSamples values and gives their median, which one stray reading does not
    /// move much.
    /// </summary>
    public class MedianQueue
    {
        private readonly Queue<double> values = new Queue<double>();
        private readonly int maxSamples;

        public MedianQueue(int maxSamples)
        {
            this.maxSamples = maxSamples;
        }

        public void Add(double value)
        {
            values.Enqueue(value);
            while (values.Count > maxSamples)
            {
                values.Dequeue();
            }
        }

        /// <summary>
        /// The middle value, or the mean of the two middle values for an even count; 0 while empty.
        /// </summary>
        public double MedianValue
        {
            get
            {
                if (values.Count == 0)
                {
                    return 0;
                }
                var sorted = values.OrderBy(v => v).ToList();
                int middle = sorted.Count / 2;
                return sorted.Count % 2 == 1 ? sorted[middle] : (sorted[middle - 1] + sorted[middle]) / 2;
            }
        }
    }
}
