/*
 * Plays sound effects one after another on their own, with a random wait between them, until
 * stopped or until the provider returns an effect whose FxID is empty. Start makes a new
 * cancellation token and runs the first round. Each round asks RandomNextFxProvider for an effect
 * and plays it through fxPlayerPool at its volume scaled by FxListVolumeMultiplier. It then waits
 * a random time between GetDelayMin and GetDelayMax before the next round. Stop cancels the token,
 * which ends the pending wait and with it the chain. The provider and delay delegates are called
 * without null checks, so they must be set before Start.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.FxPlayer;
using MelnoVex.LibPortable.PresetEffectsPlayer.Data;

namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    public class AutoPlayerPreset : IStartStop
    {
        private static  string TAG = typeof(AutoPlayerPreset).Name;
        private CancellationTokenSource tokenSource;
        private Random rnd = new Random();
        private CancellationToken stopToken;
        private bool active = false;

        public Func<float> GetDelayMin { get; internal set; }
        public Func<float> GetDelayMax { get; internal set; }


        public Func<NextFxToPlay> RandomNextFxProvider { get; internal set; }
        public FxPlayerSoundPool fxPlayerPool { get; private set; }
        private float lastPlayedVolume = 1f;

        private NextFxToPlay lastPlayedFx = null;

        public int InitialDelay { get; set; } = 0;
        private bool initialStart = true;
        public Func<string, float> FxListVolumeMultiplier { get; internal set; }

        public AutoPlayerPreset(FxPlayerSoundPool fxPLayerPool)
        {
            this.fxPlayerPool = fxPLayerPool;
        }

        /// <summary>
        /// Clearing initialStart means a later Start(bool) skips InitialDelay; only the
        /// parameterless Start turns it back on.
        /// </summary>
        public void Stop()
        {
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
            active = false;
            initialStart = false;
        }

        public async Task Start()
        {
            initialStart = true;
            await Start(false);
        }

        public async Task Start(bool resetOccurrence = false)
        {
            // Starting while already running does nothing, so each instance runs at most one chain
            // at a time.
            if (active)
            {
                return;
            }

            // Cancels any earlier source again before replacing it, so a wait left from an earlier
            // run cannot go on to start a round.
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }

            Dlog.s("ap1");
            tokenSource = new CancellationTokenSource();
            {
                stopToken = tokenSource.Token;
            }
            Dlog.s("ap2");
            active = true;
            Dlog.s("ap3");
            await AutoPlayNextEffect(resetOccurrence);
        }

        private async Task AutoPlayNextEffect(bool resetOccurrence = false)
        {
            if (!active) return;
            Dlog.s("ap5");

            // Called every round; an FxID of "" ends autoplay through Stop, leaving the same state
            // as a manual stop.
            var NextFx = RandomNextFxProvider();

            Dlog.s("ap6");
            if (NextFx.FxID.Equals(""))
            {
                Dlog.v("AutoPlayNextEffect ()", "Stop()");
                this.Stop();
                return;
            }

            if (initialStart)
            {
                initialStart = false;
                // If the token is cancelled during InitialDelay, the round returns without playing
                // anything.
                if (active && !stopToken.IsCancellationRequested)
                {
                    try { await Task.Delay(InitialDelay, stopToken); }
                    catch (OperationCanceledException) { return; }
                }
            }
            Dlog.s("ap7");
            Dlog.s("ap8");
            if (active && !stopToken.IsCancellationRequested && !stopToken.IsCancellationRequested)
            {
                float MultiplierCustomVolume = 1f;

                // Example: PlayVolume 0.8 and a multiplier of 0.5 send 0.4 to the pool; with no
                // multiplier delegate it stays 0.8.
                if(FxListVolumeMultiplier != null)
                   MultiplierCustomVolume = FxListVolumeMultiplier(NextFx.VolumeControlID);

                // With resetOccurrence true, the first round plays nothing and only restarts the
                // wait, but it still records this effect as the last played; later rounds pass the
                // default false.
                if (resetOccurrence == false)
                    fxPlayerPool.Start(NextFx.FxID, NextFx.PlayVolume  * MultiplierCustomVolume, false, NextFx.Pan);
                // Keeps the unscaled volume so UpdateVolumeOnPlayingSample can apply a changed
                // multiplier to it later, e.g. 0.8 times a new 0.25 gives 0.2.
                lastPlayedVolume = NextFx.PlayVolume;
                lastPlayedFx = NextFx;
            }

            Dlog.s("ap9");
            // The delegates return seconds, e.g. 1.5 becomes 1500 ms; the int cast drops any
            // fraction of a millisecond.
            int DelayMin = (int)(GetDelayMin() * 1000);
            int DelayMax = (int)(GetDelayMax() * 1000);

            Dlog.s("ap10");
            if (active && !stopToken.IsCancellationRequested)
            {
                // Random.Next excludes the upper bound: min 1500 and max 4000 give 1500 to 3999
                // ms. Equal bounds give that value, and a min above the max throws
                // ArgumentOutOfRangeException.
                int waitDelay = rnd.Next(DelayMin, DelayMax);

                if (stopToken.IsCancellationRequested == false)
                {
                    // Each round schedules the next as a continuation, unless the wait was
                    // cancelled. The chain ends when a round finds active false or an empty FxID.
                    await Task.Delay(waitDelay, stopToken).ContinueWith(t =>
                    {
                        if (t.IsCanceled) return Task.FromResult(0);
                        // The continuation returns this inner task without awaiting it. The
                        // awaited task above therefore finishes once the next round reaches its
                        // first wait, so Start does not hold its caller for the whole chain.
                        return AutoPlayNextEffect();
                    });
                }
            }
            Dlog.s("ap11");
        }

        public void UpdateVolumeOnPlayingSample()
        {
            // Before any effect has played, the multiplier is asked for the ID "" and the base
            // volume is the initial 1.
            var volumeControlID = lastPlayedFx != null ? lastPlayedFx.VolumeControlID : "";

            float MultiplierCustomVolume = 1f;

            if(FxListVolumeMultiplier != null)
               MultiplierCustomVolume = FxListVolumeMultiplier(volumeControlID);

            fxPlayerPool.SetCurrentPlayerVolume(lastPlayedVolume * MultiplierCustomVolume);
        }

        public void UpdateOccurrence()
        {
            Dlog.v("NEW", "Occurrence");
            // Stop has cleared initialStart, so the restart skips InitialDelay, and
            // resetOccurrence makes the first round wait without playing. Start is not awaited, so
            // this returns at that first wait.
            this.Stop();//------ Stop
            Dlog.v("Start", "Occurrence");
            this.Start(true); //------- Start with resetOccurrence because we need to reset the occurrence
        }
    }
}
