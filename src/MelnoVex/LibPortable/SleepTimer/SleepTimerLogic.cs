/*
 * Counts down a sleep timer on a background task and reports progress over the shared event bus.
 * Roughly once a second it posts an UpdateSleepTimerNotification with the remaining time as text
 * and as milliseconds. Once the deadline has passed, it posts SleepTimerTriggerFinishedEvent and
 * StopSleepTimerEvent for the timer's ID. Start awaits the whole countdown, and Cancel or a newer
 * Start ends it through the cancellation token. The deadline is fixed when Start is called, so
 * time spent in the loop does not stretch the total.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.FxPlayer;
using MelnoVex.LibPortable.SleepTimer.Events;
using NodaTime;

namespace MelnoVex.LibPortable.SleepTimer
{
    public class SleepTimerLogic : IActive {
        private static string TAG = typeof(SleepTimerLogic).Name;
        private CancellationTokenSource tokenSource;
        private CancellationToken stopToken;
        /// <summary>
        /// Cleared by Cancel and by a run that ends while it is still current; while false, the
        /// loop skips its delay.
        /// </summary>
        private bool active = false;
        /// <summary>
        /// Target length of one loop pass, in milliseconds.
        /// </summary>
        private long loopRunTime = 1000; // ms
        private long timeInMsToTriggerAlarm = 0;
        private string sleepTimerId;


        public void Cancel() {
            Dlog.v("TAG", "Cancel()");
            if(tokenSource != null) {
                tokenSource.Cancel();
            }
            active = false;
        }
        
        public bool IsActive() {
            return active;
        }

        /// <summary>
        /// Any earlier run is cancelled first, so a previous countdown stops at its next
        /// cancellation check.
        /// </summary>
        public async Task Start(long timeInMs, string SleepTimerID) {
            Cancel();
            active = true;
            tokenSource = new CancellationTokenSource();
            stopToken = tokenSource.Token;
            // Local copies let this run's loop and its final check refer to its own token source,
            // even after a later Start replaces the fields.
            CancellationTokenSource runTokenSource = tokenSource;
            CancellationToken runToken = stopToken;
            timeInMsToTriggerAlarm = timeInMs;
            sleepTimerId = SleepTimerID;
            long timeStart = getTimeNowInMS();
            long timerShouldFinishAtTime = timeStart + timeInMsToTriggerAlarm;
            await Task.Run(async () =>
            {
                while (!runTokenSource.IsCancellationRequested)
                {
                    long startDiff = getTimeNowInMS();
                    // check time
                    {
                        long timeNow = getTimeNowInMS();
                        long diff = timerShouldFinishAtTime - timeNow;
                        // After the deadline the loop continues until its token is cancelled,
                        // posting these two events on each pass; clamping diff to 0 suppresses the
                        // update notification.
                        if (diff < 0)
                        {
                            diff = 0;
                            // Alarm trigger
                            BusProvider.Instance.Post(new SleepTimerTriggerFinishedEvent(sleepTimerId));
                            BusProvider.Instance.Post(new StopSleepTimerEvent(sleepTimerId));
                        }
                        string asStringTime = getMsAsStringTime(diff);
                        if (diff != 0) {
                            BusProvider.Instance.Post(new UpdateSleepTimerNotification(sleepTimerId, asStringTime, diff));
                        }
                    }
                    long endDiff = getTimeNowInMS() - startDiff;
                    // Subtracts the pass's own work time so that passes stay about loopRunTime
                    // apart. For example, a 30 ms pass waits 970 ms, and a pass that overruns
                    // still waits 2 ms.
                    long timeToWait = loopRunTime - endDiff;
                    if (timeToWait <= 0) {
                        timeToWait = 2;
                    }
                    if (active)
                    {
                        try {
                            // Cancellation interrupts the wait by throwing; the exception is
                            // caught and logged, and the while check then ends the loop.
                            await Task.Delay((int)timeToWait, runToken);
                        } catch (TaskCanceledException e) {
                            Dlog.v(TAG, e.Message);
                        } catch (Exception e) {
                            Dlog.v(TAG, e.Message);
                        }
                    }
                }
                return;
            });
            // Only the run that is still current clears active; a run replaced by a newer Start
            // leaves the newer run's flag alone.
            if (tokenSource == runTokenSource) {
                active = false;
            }
        }

        public SleepTimerLogic()
        {
        }

        private long getTimeNowInMS() {
            // DateTime ticks are 100 ns, so dividing by TicksPerMillisecond gives local wall-clock
            // milliseconds.
            long timeInMs = System.DateTime.Now.Ticks / System.TimeSpan.TicksPerMillisecond;
            return timeInMs;
        }

        /// <summary>
        /// Formats remaining milliseconds as minutes and seconds, adding hours and days only when
        /// they are above zero, and drops the sub-second part. For example, 3,725,000 ms is 3725 s,
        /// giving 0 days, 1 hour, 2 minutes and 5 seconds, so "01:02:05"; 65,000 ms gives "01:05".
        /// </summary>
        private string getMsAsStringTime(long diff) {
            long seconds = diff / 1000;
            long days = seconds / (3600 * 24);
            seconds -= (days * (3600 * 24));
            long hours = seconds / 3600;
            seconds -= (hours * 3600);
            long mins = seconds / 60;
            seconds -= (mins * 60);

            String time = (days > 0 ? days.ToString("D3") + ":" : "") + (hours > 0 ? hours.ToString("D2") + ":" : "") + mins.ToString("D2") + ":" + seconds.ToString("D2");

            return time;
        }

    }
}
