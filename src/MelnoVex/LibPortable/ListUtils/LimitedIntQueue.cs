using System.Collections.Generic;

namespace MelnoVex.LibPortable.ListUtils
{
    /// <summary>
    /// Keeps at most the last maxSamples whole numbers.
    /// </summary>
    public class LimitedIntQueue
    {
        private readonly Queue<int> values = new Queue<int>();
        private readonly int maxSamples;

        public LimitedIntQueue(int maxSamples)
        {
            this.maxSamples = maxSamples;
        }

        public void Clear()
        {
            values.Clear();
        }
    }
}
