/*
 * Owns the list of solutions and starts them by index. Play(index) stops every active solution
 * before starting the chosen one, while ActivateByIndex switches the current ActiveSolution off
 * and the new one on. Index lookups accept only positions inside Solutions; otherwise they return
 * null or do nothing. The static counters NodesLoaded and NodesToPreloadCount are shared by all
 * banks and all solutions.
 */
#region usings

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Light;
using Carbon.Nodes.Nodes.AppControls.Events;
using Events;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;

#endregion

namespace Carbon.Nodes.AppRuntime
{
    public class SolutionsBankBase
    {
        private bool useLights = true;

        public SolutionsBankBase()
        {
            // Lets the bus switch light use for the bank. The returned token isn't stored, so this
            // class never unsubscribes.
            RedEventBus.Instance.Subscribe<SolutionsEventUseLights>(
                (SolutionsEventUseLights e) => { useLights = e.UseLights; }
            );
        }

        public NodeGraphBase ActiveSolution { get; protected set; }

        private Random randomGenerator = new Random();
        public List<NodeGraphBase> Solutions = new List<NodeGraphBase>();
        public Dictionary<string, NodeGraphBase> SolutionsDictionary = new Dictionary<string, NodeGraphBase>();
        public static int NodesToPreloadCount = 0;
        public static int NodesLoaded = 0;
        public static string PrepareState = "";
        public int SolutionsPreloadCount;
        public bool UseLights { get => useLights; set => useLights = value; }

        public SleepTimer SleepTimer = new SleepTimer();

        public virtual void Setup()
        {
        }

        /// <summary>
        /// Returns at once when the index is out of range or the solution is already active.
        /// Otherwise the task completes only when the solution's play ends, after which the
        /// solution is marked Idle.
        /// </summary>
        public async Task Play(int index)
        {
            SleepTimer.SetBank(this);
            var solution = GetSolutionByIndex(index);
            if (solution != null) {
                solution.SolutionsBankBase = this;
                // This solution was already activated
                if (solution.Active)
                    return;

                StopAllSolutions();

                // With lights off, every light platform node in the chosen solution is disabled
                // before play; nothing here turns them back on.
                if (!UseLights)
                    // find all nodes in the solution and disable the light engine
                    foreach (NodeLightPlatform nodeLight in solution.GetNodesByType<NodeLightPlatform>())
                        nodeLight.Enabled = false;

                ActiveSolution = solution;
                // Play(int) runs a scene's own Play; the state is kept here because the scenes'
                // overrides don't set it, and NowPlayingSolution reads it.
                solution.State = NodeGraphBase.SolutionState.Playing;
                await solution.Play(index);
                solution.State = NodeGraphBase.SolutionState.Idle;
            }
        }

        public void Stop(int index)
        {
            NodeGraphBase solution = GetSolutionByIndex(index);
            if (solution != null) {
                solution.Stop(index);
                // ActiveSolution is cleared only when it is the solution being stopped.
                if (ActiveSolution != null && ActiveSolution == solution)
                    ActiveSolution = null;
            }
        }

        public void StopAllSolutions()
        {
            int counter = 0;
            // Only active solutions are stopped, each through its own Stop(int) override.
            foreach (NodeGraphBase solution in Solutions) {
                if (solution.Active)
                    solution.Stop(solution.Index);
                counter++;
            }

            ActiveSolution = null;
        }

        /// <summary>
        /// Works through the Active setter, so the old solution stops with fade allowed and the new
        /// one starts Play without being awaited.
        /// </summary>
        public void ActivateByIndex(int index)
        {
            if (Solutions.Count > 0 && index >= 0 && index < Solutions.Count) {
                if (ActiveSolution != null)
                    ActiveSolution.Active = false;
                ActiveSolution = Solutions[index];
                ActiveSolution.Active = true;
            }
        }

        public NodeGraphBase GetSolutionByIndex(int index)
        {
            if (Solutions.Count > 0 && index >= 0 && index < Solutions.Count)
                return Solutions[index];
            return null;
        }

        /// <summary>
        /// Draws again until the index differs. Example: with 3 solutions and old index 1, it
        /// returns 0 or 2. With one solution or none, it returns the old index unchanged.
        /// </summary>
        public int GetRandomUniqueSolutionIndex(int oldSolutionIndex)
        {
            if (Solutions.Count > 1) {
                int uniqueIndex = oldSolutionIndex;
                while (uniqueIndex == oldSolutionIndex)
                    uniqueIndex = randomGenerator.Next(Solutions.Count);
                return uniqueIndex;
            }

            return oldSolutionIndex;
        }
    }
}
