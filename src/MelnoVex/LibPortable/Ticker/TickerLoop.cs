/*
 * Runs attached ITick items on a single async loop. Attach adds an item and calls its OnAttach,
 * and Start calls Start on each item, then Update on each one per tick with a delay in between.
 * Stop cancels the loop, and DetachAll empties the list and calls each item's OnDetach. The list
 * is locked and copied before each pass, so items can be attached or detached while the loop runs.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MelnoVex.LibPortable.Debug;

namespace MelnoVex.LibPortable.Ticker
{
    /// <summary>
    /// Calls Update on each attached ITick about every tickTimeInMs until Stop.
    /// </summary>
    public class TickerLoop
    {
        private static string TAG = typeof(TickerLoop).Name;
        private readonly int tickTimeInMs;
        private readonly List<ITick> ticks = new List<ITick>();
        private CancellationTokenSource tokenSource;

        public TickerLoop(int tickTimeInMs)
        {
            this.tickTimeInMs = tickTimeInMs;
        }

        public void Attach(ITick tick)
        {
            lock (ticks)
            {
                ticks.Add(tick);
            }
            // OnAttach is called after the lock is released, so it does not run while other
            // threads wait on the list.
            tick.OnAttach(this);
        }

        public void DetachAll()
        {
            ITick[] detached;
            lock (ticks)
            {
                // Items are copied and the list is cleared under one lock, so each item gets
                // OnDetach exactly once even if DetachAll runs twice at the same time.
                detached = ticks.ToArray();
                ticks.Clear();
            }
            foreach (ITick tick in detached)
            {
                tick.OnDetach();
            }
        }

        /// <summary>
        /// Completes when Stop ends the loop.
        /// </summary>
        public async Task Start()
        {
            // Any earlier run is cancelled first. A second Start makes the previous loop exit at
            // its next check, leaving one loop running.
            Stop();
            tokenSource = new CancellationTokenSource();
            CancellationToken token = tokenSource.Token;
            foreach (ITick tick in Attached())
            {
                tick.Start();
            }
            // One cycle lasts the time all Updates take plus tickTimeInMs. For example, 30 ms of
            // updates with a 100 ms tick gives about 130 ms per cycle.
            while (!token.IsCancellationRequested)
            {
                foreach (ITick tick in Attached())
                {
                    tick.Update(token);
                }
                try
                {
                    // Stop cancels this delay, which throws TaskCanceledException. The exception
                    // is logged, and the while test then ends the loop.
                    await Task.Delay(tickTimeInMs, token);
                }
                catch (TaskCanceledException e)
                {
                    Dlog.v(TAG, e.Message);
                }
            }
        }

        public void Stop()
        {
            if (tokenSource != null)
            {
                // The token source is only cancelled, not cleared, so calling Stop again or before
                // any Start does no harm.
                tokenSource.Cancel();
            }
        }

        private ITick[] Attached()
        {
            lock (ticks)
            {
                return ticks.ToArray();
            }
        }
    }
}
