/*
 * Runs a repeating background loop that ticks about every loopRunTime milliseconds until
 * cancelled, and tracks whether a run is in progress. Start first cancels any previous run, then
 * creates a fresh token source whose token the loop captures. Cancel signals that source and
 * clears the active flag, so a later Start supersedes an earlier one.
 */
using System;
using MelnoVex.LibPortable.FxPlayer;
using MelnoVex.LibPortable.Debug;
using System.Threading.Tasks;
using System.Threading;

namespace MelnoVex.LibPortable.MoodPlayer
{
    public class MoodPlayerProgram: IActive
    {
        CancellationTokenSource tokenSource;
        CancellationToken stopToken;
        long loopRunTime = 50;
        static string TAG = typeof(MoodPlayerProgram).Name;
        bool active;

        public MoodPlayerProgram()
        {
        }

        public void Cancel()
        {
            Dlog.v("TAG", "Cancel()");
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
            active = false;
        }

        public bool IsActive()
        {
            return active;
        }

        public async Task Start()
        {
            Cancel();
            active = true;
            tokenSource = new CancellationTokenSource();
            stopToken = tokenSource.Token;
            // This run keeps its own copy of the token so that, after the loop, it can tell
            // whether a later Start replaced stopToken.
            var loopToken = stopToken;

            getTimeNowInMS();
            await Task.Run(async () => //https://msdn.microsoft.com/en-us/library/hh873184.aspx#BKMK_Using
            {
                while (!loopToken.IsCancellationRequested)
                {
                    long a = getTimeNowInMS();

                    long b = getTimeNowInMS()-a;

                    // Example: with loopRunTime 50 and b of 3 ms, the wait is 47 ms; a result of
                    // zero or less falls back to 2 ms.
                    var calculatedDelay = loopRunTime - b;
                    if (calculatedDelay <= 0)
                    {
                        calculatedDelay = 2;
                    }

                    try
                    {
                        await Task.Delay((int)calculatedDelay, loopToken);
                    }
                    catch (TaskCanceledException te)
                    {
                        Dlog.v(TAG, te.Message);
                    }
                    catch(Exception e)
                    {
                        Dlog.v(TAG, e.Message);
                    }

                }
            });
            // Only the newest run clears active, so a superseded run that finishes late does not
            // mark the newer run as stopped.
            if (stopToken == loopToken)
            {
                active = false;
            }
        }

        long getTimeNowInMS()
        {
            return DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }
    }
}
