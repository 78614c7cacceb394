/*
 * Tracks which solution of a bank is playing by scanning each solution's State on demand, and asks
 * the UI to refresh on every start or stop event. IsPlaying, IsPaused and SolutionIndex share the
 * same scan, which also updates the remembered solutionIndex. SolutionsBankBase must be set before
 * any of them is read.
 */
#region usings

using System;
using Carbon.Nodes.Nodes.AppControls.Events;
using Events;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;

#endregion

namespace Carbon.Nodes.AppRuntime
{
    public class NowPlayingSolution
    {
        private volatile bool isPlaying;
        private SolutionsBankBase solutionsBankBase;

        public NowPlayingSolution()
        {
            eventTokens += RedEventBus.Instance.Subscribe<SolutionStartedPlaying>(OnEvent);
            eventTokens += RedEventBus.Instance.Subscribe<SolutionStoppedPlaying>(OnEvent);
        }

        /// <summary>
        /// If several solutions are Playing, the last one in list order wins. solutionIndex is
        /// never cleared here, so it keeps the last index seen playing.
        /// </summary>
        public bool IsPlaying {
            get {
                bool result = false;
                foreach (NodeGraphBase sol in solutionsBankBase.Solutions)
                    if (sol.State == NodeGraphBase.SolutionState.Playing) {
                        result = true;
                        solutionIndex = sol.Index;
                    }
            
                isPlaying = result;
                return isPlaying;
            }
        }

        public bool IsPaused {
            get {
                bool result = false;
                foreach (NodeGraphBase sol in solutionsBankBase.Solutions)
                    if (sol.State == NodeGraphBase.SolutionState.Playing) {
                        result = true;
                        solutionIndex = sol.Index;
                    }
            
                isPlaying = result;
                // Paused means nothing is playing now but some solution was seen playing earlier.
                // Example: solution 2 played and then stopped, so solutionIndex stays 2 and this
                // returns true.
                bool isPausedResult = !isPlaying && solutionIndex != -1;
                return isPausedResult;
            }
        }

        public SolutionsBankBase SolutionsBankBase {
            get => solutionsBankBase;
            set => solutionsBankBase = value;
        }

        public int SolutionIndex {
            get {
                // Read only to refresh solutionIndex, which stays -1 until a playing solution has
                // been seen.
                var isPlay = IsPlaying;

                return solutionIndex;
            }
        }

        private int solutionIndex = -1;
        private EventTokenList eventTokens = new EventTokenList();


        public void OnEvent(SolutionStartedPlaying e)
        {
            Dlog.s("%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
            Dlog.s("%% Started Playing: " + e.SolutionIndex);
            Dlog.s("%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
            RedEventBus.Instance.Publish(new UpdateSolutionUiEvent());
        }

        public void OnEvent(SolutionStoppedPlaying e)
        {
            Dlog.s("%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
            Dlog.s("%% Stopped Playing: " + e.SolutionIndex);
            Dlog.s("%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
            RedEventBus.Instance.Publish(new UpdateSolutionUiEvent());
        }

        public void Destroy()
        {
            // Disposes both bus subscriptions taken in the constructor.
            eventTokens.Dispose();
        }
    }
}
