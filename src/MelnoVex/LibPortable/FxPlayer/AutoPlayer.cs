/*
 * Plays a chain of effect IDs one after another until it is stopped, and posts start and stop
 * events on the shared event bus. Start makes a fresh cancellation source and enters
 * AutoPlayNextEffect. That method asks RandomFxProvider for the next ID, plays it through
 * FxPlayerSound, waits a random pause and then schedules itself again. Stop cancels the token and
 * clears active, and the steps of each round check both before going on. The two AutoPlayerType
 * values differ in the announcement, the volume and the pause between effects.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.FxModel;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.FxPlayer.Events;

namespace MelnoVex.LibPortable.FxPlayer {
    public class AutoPlayer : IStartStop {

        public enum AutoPlayerType {
            EffectsAutoPlayer,
            MoodsAutoPlayer
        }

        /// <summary>
        /// Log tag; the messages add CurrentType after it.
        /// </summary>
        static string TAG = typeof(AutoPlayer).Name;

        CancellationTokenSource tokenSource;   // Used to cancel CancellationToken
        /// <summary>
        /// Token of the current run. AutoPlayNextEffect copies it on entry, so when a later Start
        /// cancels it the older chain sees the cancellation and ends.
        /// </summary>
        CancellationToken stopToken;
        /// <summary>
        /// True between Start and Stop. Start returns at once while it is set, so a second Start
        /// during a run does nothing.
        /// </summary>
        bool active;


        private Dictionary<string, FxData> FxDataDictionary;

        private FxPlayerModel fxPlayerModel;
        private IRandomFxProvider RandomFxProvider;
        private FxPlayerSound FxPlayer;
        public Action<string> PlayFxAction;

        AutoPlayerType CurrentType;
        /// <summary>
        /// Copied onto every started and stopped event this player posts.
        /// </summary>
        public string SectionType = "";


        /// <summary>
        /// Raised with the effect ID just before an effects-type player plays it.
        /// </summary>
        public event Action<string> ActionGoingToPlayResource;

        public AutoPlayer(AutoPlayerType type, Dictionary<string, FxData> FxDataDictionary, IRandomFxProvider RandomFxProvider, FxPlayerModel fxPlayerModel, FxPlayerSound fxplayer) {
            this.CurrentType = type;
            this.FxDataDictionary = FxDataDictionary;
            this.RandomFxProvider = RandomFxProvider;
            this.fxPlayerModel = fxPlayerModel;
            this.FxPlayer = fxplayer;
        }

        public void Stop() {
            Stop("");
        }

        /// <summary>
        /// Posts AutoPlayStoppedEvent even when nothing was running, and wasActive tells listeners
        /// whether a run really ended. Cancelling the token also wakes any pending delay, so the
        /// chain exits.
        /// </summary>
        public void Stop(string message) {
            bool wasActive = this.active;
            if (tokenSource != null) {
                tokenSource.Cancel();
            }
            active = false;
            var data = new AutoPlayStoppedEvent(message, CurrentType, wasActive);
            data.SectionType = SectionType;
            BusProvider.Instance.Post(data);
        }

        /// <summary>
        /// Cancels any source left from an earlier, stopped run before it makes a new one. The
        /// started event carries the provider's to-play count.
        /// </summary>
        public async Task Start() {
            if (active) {
                return;
            } else if (tokenSource != null) {
                tokenSource.Cancel();
            }
            tokenSource = new System.Threading.CancellationTokenSource();
            stopToken = tokenSource.Token;
            active = true;
            var data = new AutoPlayStartedEvent("Auto Play Started Playing " + RandomFxProvider.GetToPlayCount() + " Effects",
                                        CurrentType, RandomFxProvider.GetToPlayCount());
            data.SectionType = SectionType;
            BusProvider.Instance.Post(data);
            // Awaiting this only lasts until ContinueWith hands off the next round, not until
            // playback ends.
            await AutoPlayNextEffect();
            return;
        }

        async Task AutoPlayNextEffect() {
            if (!active) {
                return;
            }
            
            // Local copy, so this round keeps watching its own token even after a restart replaces
            // stopToken.
            CancellationToken token = stopToken;
            String fxID = RandomFxProvider.GetNextFxID();
            // An empty ID means the provider has nothing to play, so the player stops itself and
            // reports why.
            if(fxID.Equals("")) {
                string message = "The are no favorites to play! Auto Player has stopped.";
                Dlog.v(TAG + ":" + CurrentType, message);
                this.Stop(message);
                return;
            }

            // Effects are announced on the bus and through ActionGoingToPlayResource, then the
            // player waits one second before the sound starts. A cancellation during that wait
            // ends the round.
            if (CurrentType.Equals(AutoPlayerType.EffectsAutoPlayer) && active) {
                BusProvider.Instance.Post(new GoingToPlayResource(fxID));
                ActionGoingToPlayResource?.Invoke(fxID);
                if (!token.IsCancellationRequested) {
                    try {
                        await Task.Delay(1000, token);
                    } catch (OperationCanceledException) {
                        return;
                    }
                }
            }

            // Effects always play at full volume 1.0, while moods use the model's mood volume.
            float playFxVolume = CurrentType.Equals(AutoPlayerType.EffectsAutoPlayer) ? 1.0f : fxPlayerModel.VolumeMood;
            if (active && !token.IsCancellationRequested) {
                await FxPlayer.Start(fxID, playFxVolume);
            }

            // Moods keep both bounds at 0, so rnd.Next(0, 0) gives 0 and the next mood follows at
            // once. For effects, seconds become milliseconds: GetDelayMin 2.5 and GetDelayMax 4
            // give Next(2500, 4000), a pause of 2500 to 3999 ms.
            int delayMin = 0;
            int delayMax = 0;
            if (CurrentType.Equals(AutoPlayerType.EffectsAutoPlayer)) {
                delayMin = (int)(fxPlayerModel.GetDelayMin() * 1000);
                delayMax = (int)(fxPlayerModel.GetDelayMax() * 1000);
            }
            if (active && !token.IsCancellationRequested) {
                // The continuation starts the next round unless Stop cancelled the delay. In that
                // case it returns a finished task, so no cancellation exception reaches the
                // caller.
                await Task.Delay(rnd.Next(delayMin, delayMax), token)
                .ContinueWith((t) => {
                    if (t.IsCanceled) {
                        return Task.FromResult(0);
                    }
                    return AutoPlayNextEffect();
                });
            }
        }

        /// <summary>
        /// Random source for the pause between effects.
        /// </summary>
        Random rnd = new Random();
    }
}
