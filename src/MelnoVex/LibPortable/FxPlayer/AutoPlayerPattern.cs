/*
 * Plays a loop of IDs from the random provider through the pattern player until stopped or until
 * an empty ID comes back. Start creates a fresh token source, posts a started event and runs the
 * first step. Each step posts a GoingToPlayResource event, raises ActionGoingToPlayResource, waits
 * 400 ms, plays the pattern and then queues the next step. Stop cancels the shared token and
 * clears active, which every step checks before going on. The stopped event is posted whether or
 * not the player was running.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.FxModel;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.FxPlayer.Events;

namespace MelnoVex.LibPortable.FxPlayer
{
    /// <summary>
    /// Like AutoPlayer but uses the pattern player; events always report EffectsAutoPlayer.
    /// </summary>
    public class AutoPlayerPattern : IStartStop {

        static string TAG = typeof(AutoPlayerPattern).Name;

        /// <summary>
        /// Start and Stop share these three fields, and each step reads them to decide whether to
        /// go on.
        /// </summary>
        CancellationTokenSource tokenSource;   // Used to cancel CancellationToken
        CancellationToken stopToken;
        bool active;

        private Dictionary<string, FxData> FxDataDictionary;

        private FxPlayerModel fxPlayerModel;
        private IRandomFxProvider RandomFxProvider;
        private FxPlayerPattern FxPlayer;
        public Action<string> PlayFxAction;
        public string SectionType = "";

        public event Action<string> ActionGoingToPlayResource;

        public AutoPlayerPattern(Dictionary<string, FxData> FxDataDictionary, IRandomFxProvider RandomFxProvider, FxPlayerModel fxPlayerModel, FxPlayerPattern fxplayer)
        {
            this.FxDataDictionary = FxDataDictionary;
            this.RandomFxProvider = RandomFxProvider;
            this.fxPlayerModel = fxPlayerModel;
            this.FxPlayer = fxplayer;
        }

        public void Stop() {
            Stop("");
        }

        public void Stop(string message) {
            // Read before active is cleared, so listeners can tell a real stop from a stop on an
            // idle player.
            bool wasActive = this.active;
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
            active = false;
            var data = new AutoPlayStoppedEvent(message, AutoPlayer.AutoPlayerType.EffectsAutoPlayer, wasActive);
            data.SectionType = SectionType;
            BusProvider.Instance.Post(data);
        }

        public async Task Start() {
            if (active) {
                return;
            } else if (tokenSource != null) {
                // Cancelling the previous source makes sure a step still holding the old token
                // sees the cancellation.
                tokenSource.Cancel();
            }
            tokenSource = new System.Threading.CancellationTokenSource();
            stopToken = tokenSource.Token;
            active = true;
            var data = new AutoPlayStartedEvent("Auto Play Holiday Lights\nStarted Playing " + RandomFxProvider.GetToPlayCount() + " Effects",
                                        AutoPlayer.AutoPlayerType.EffectsAutoPlayer, RandomFxProvider.GetToPlayCount());
            data.SectionType = SectionType;
            BusProvider.Instance.Post(data);
            await AutoPlayNextEffect();
            return;
        }

        async Task AutoPlayNextEffect() {
            if (!active) {
                return;
            }

            // Kept locally, so a later Start that replaces stopToken does not change the checks in
            // this step.
            CancellationToken token = stopToken;
            String fxID = RandomFxProvider.GetNextFxID();
            // The player stops itself and posts the message as the stop reason.
            if(fxID.Equals("")) {
                string message = "The are no favorites to play! Auto Player has stopped.";
                Dlog.v(TAG + ":", message);
                this.Stop(message);
                return;
            }

            if (active && !token.IsCancellationRequested) {
                BusProvider.Instance.Post(new GoingToPlayResource(fxID));
                ActionGoingToPlayResource?.Invoke(fxID);
                if(!token.IsCancellationRequested) {
                    // A short 400 ms announcement pause before each pattern plays.
                    try {
                        await Task.Delay(400, token);
                    } catch (OperationCanceledException) {
                        return;
                    }
                }
            }

            if (active && !token.IsCancellationRequested) {
                await FxPlayer.Start(fxID, false);
            }

            if (active && !token.IsCancellationRequested) {
                // No pause between patterns; the next one is queued right away.
                await Task.Delay(0, token)
                .ContinueWith((t) => {
                    // A cancelled delay ends the chain quietly instead of throwing.
                    if (t.IsCanceled) {
                        return Task.FromResult(0);
                    }
                    return AutoPlayNextEffect();
                });
            }
        }

        Random rnd = new Random();
    }
}
