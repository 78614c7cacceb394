/*
 * Runs a background loop that wakes about every loopRunTime milliseconds until its token source is
 * cancelled, and keeps active true while the loop lasts. The constructor registers the instance on
 * the event bus. Cancel ends the loop by cancelling the source and clearing active. Start is
 * private and waits for the loop to finish before it clears active again.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.LightsModel;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MelnoVex.LibPortable.FxPlayer {

    public class DiscoPlayer : IActive {
        private static string TAG = typeof(DiscoPlayer).Name;
        CancellationTokenSource tokenSource;   // Used to cancel CancellationToken
        CancellationToken stopToken;
        bool active;
        private LightsModelGeneric lightsModel;
        /// <summary>
        /// Target length of one loop pass, in milliseconds.
        /// </summary>
        long loopRunTime = 50;

        public DiscoPlayer(LightsModelGeneric lightsModel) {
            this.lightsModel = lightsModel;
            BusProvider.Instance.Register(this);
        }

        /// <summary>
        /// A null source is skipped, so calling this before any run only clears active.
        /// </summary>
        public void Cancel() {
            if (tokenSource != null) {
                tokenSource.Cancel();
            }
            active = false;
        }

        public bool IsActive() {
            return active;
        }
        
        async private Task Start() {
            active = true;
            await Task.Run(async () => {
                using (HttpClient c = new HttpClient()) {
                    c.Timeout = TimeSpan.FromMilliseconds(100);
                    while (!tokenSource.IsCancellationRequested) {
                        // Ticks are 100 ns, so dividing by 10000 gives milliseconds. Start and
                        // current time are read back to back, so each pass sleeps about the full
                        // 50 ms, and a zero or negative remainder falls back to 2 ms.
                        long loopStartTime = System.DateTime.Now.Ticks / 10000;
                        long currentRunTime = (System.DateTime.Now.Ticks / 10000) - loopStartTime;
                        long sleepTimeLeft = loopRunTime - currentRunTime;
                        if (sleepTimeLeft <= 0) {
                            sleepTimeLeft = 2;
                        }
                        // A cancelled delay is logged and swallowed; the while condition then sees
                        // the cancellation and ends the loop.
                        try {
                            await Task.Delay((int)sleepTimeLeft, stopToken);
                        } catch (TaskCanceledException e) {
                            Dlog.v(TAG, e.Message);
                        } catch (Exception e) {
                            Dlog.v(TAG, e.Message);
                        }
                    }
                }
            });
            active = false;
        }
    }
}
