/*
 * Flashes lights in response to an audio level. Start runs a loop on a worker task that aims for
 * one pass every loopRunTime milliseconds. Each pass reads levelProvider.GetCurrentLevel and hands
 * it to DoDisco. DoDisco compares the level with the previous one as a percentage change, which is
 * carried across passes in prevPpower. On large changes SendHttpCommand sends an unawaited PUT
 * with brightness, transition time and random saturation and hue to the state URL of
 * lightsModel.RandomLight. Cancel or a new Start ends the running loop through its
 * CancellationTokenSource.
 */
using MelnoVex.LibPortable.AudioLevelProviders;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.FxModel;
using MelnoVex.LibPortable.FxPlayer;
using MelnoVex.LibPortable.LightsModel;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace MelnoVex.LibPortable.DiscoPlayer
{
    public class DiscoPlayerLight : IActive
    {
        private static string TAG = (typeof(DiscoPlayerLight)).Name;
        private System.Threading.CancellationTokenSource tokenSource;
        private System.Threading.CancellationToken stopToken;
        /// <summary>
        /// Target period of one loop pass in milliseconds.
        /// </summary>
        private long loopRunTime = 50;
        private bool active = false;

        private double averagePowerFloat; // as observed by the mic
        private double avg; // normalized value
        private double prevPpower; // normalized prev value
        private double changeValue;
        private double percChange;
        private bool hitDB = false;
        private bool hitChange = false;
        private bool bigHit = false;
        private int XMAX = 75;

        private HttpClient client = null;
        private LightsModelGeneric lightsModel = null;
        private FxPlayerModel fxplayerSettingsModel = null;
        private IProvideLevels levelProvider = null;

        Random random = new Random();

        public DiscoPlayerLight(
            LightsModelGeneric lightsModel,
            IProvideLevels levelProvider,
            FxPlayerModel fxplayerSettingsModel
            )
        {
            this.lightsModel = lightsModel;
            this.levelProvider = levelProvider;
            this.fxplayerSettingsModel = fxplayerSettingsModel;
        }

        /// <summary>
        /// Marks the player inactive immediately. The loop itself ends only after its current pass
        /// or delay notices the cancellation.
        /// </summary>
        public void Cancel()
        {
            Dlog.v("TAG", "Cancel()");
            if (tokenSource != null) tokenSource.Cancel();
            active = false;
        }

        public bool IsActive()
        {
            return active;
        }

        /// <summary>
        /// Cancels any earlier run before creating a fresh token source. loopSource captures this
        /// run's source, so an older loop keeps checking its own cancelled source rather than the
        /// new one.
        /// </summary>
        public async Task Start()
        {
            Cancel();
            active = true;
            tokenSource = new System.Threading.CancellationTokenSource();
            stopToken = tokenSource.Token;
            var loopSource = tokenSource;

            await Task.Run(async () =>
            {
                using (HttpClient client = new HttpClient())
                {
                    // Requests from this client are limited to 100 ms.
                    client.Timeout = TimeSpan.FromMilliseconds(100);

                    while (loopSource.IsCancellationRequested == false)
                    {
                        long start = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                        DoDisco(this.levelProvider.GetCurrentLevel(), client);
                        long end = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

                        long diff = end - start;

                        // The delay fills the rest of the period: a 12 ms pass waits 38 ms, while
                        // a 60 ms pass would give -10, which becomes a 2 ms minimum wait.
                        long time = loopRunTime - diff;
                        if (time <= 0)
                        {
                            time = 2;
                        }
                        try
                        {
                            // Cancelling during the wait throws TaskCanceledException, which is
                            // caught here, and the while condition then ends the loop.
                            await Task.Delay((int)time, loopSource.Token);
                        }
                        catch (TaskCanceledException e)
                        {
                            Dlog.v(TAG, e.Message);
                        }
                        catch (Exception e)
                        {
                            Dlog.v(TAG, e.Message);
                        }
                    }
                }
            });

            // Clears active only when no newer Start has replaced the token source, so a finishing
            // old run cannot mark a newer run inactive.
            if (tokenSource == loopSource)
            {
                active = false;
            }
        }

        public void DoDisco(float level, HttpClient client)
        {
            averagePowerFloat = level; // as observed by the mic

            // The level is negated before comparison, and that negated value is what gets stored
            // as prevPpower.
            avg = -1 * averagePowerFloat; // normalized value
            changeValue = avg - prevPpower;

            // A zero previous value is replaced by 1 to avoid dividing by zero. This happens after
            // changeValue was computed but before the percentage.
            if (prevPpower == 0) prevPpower = 1;

            // Example: with a previous value of 20 and a current one of 28, the change is 40%.
            percChange = ((avg - prevPpower) / prevPpower) * 100;
            prevPpower = avg;

            // Use percentage change to change brightness, not hue.... :)

            if (changeValue < 0) changeValue = changeValue * -1;
            if (percChange < 0) percChange = percChange * -1;

            // The absolute difference computed above is overwritten by the absolute percentage
            // change.
            changeValue = percChange;

            hitChange = true;
            hitDB = true;

            if ((hitChange == true && hitDB == true))
            {
                // Changes above 35% send full brightness 254 with transition time 2 and skip the
                // rest. Changes above 20% send a random brightness from 50 to 130 with transition
                // time 4. Smaller changes send nothing.
                if (changeValue > 35)
                {
                    SendHttpCommand(254, 2, client);
                    Dlog.s("bigHit Hit" + changeValue.ToString());

                    return;
                }
                if (changeValue > 20)
                {
                    Dlog.s("Small Hit" + changeValue.ToString());

                    int scale = new Random().Next(50, 131);
                    SendHttpCommand(scale, 4, client);
                }
            }
        }

        public void SendHttpCommand(int bri, int transtime, HttpClient client)
        {
            string stateUrl = BridgeModel.getLightStateUrl(lightsModel.RandomLight);
            // Hue falls in 200–65534 and saturation in 150–253, because the upper bound of
            // Random.Next is exclusive.
            int rand4 = random.Next(200, 65535);

            int rand3 = random.Next(150, 254);

            // Brightness is scaled and truncated with no clamp, so 254 with a multiplier of 0.5
            // gives 127.
            bri = (int)(bri * fxplayerSettingsModel.GetBrightnessMultiplier());

            // The JSON is built by concatenating integer values, giving four numeric fields.
            string json = "{ \"transitiontime\":" + transtime + ", \"bri\":" + bri + ", \"sat\":" + rand3 + ", \"hue\":" + rand4 + "}";

            // don't waste time on results
            var res = client.PutAsync(stateUrl, new StringContent(json, Encoding.UTF8, "application/json"));
        }
    }
}
