/*
 * Drives a light group from a color palette. Start runs a background loop that, once per cycle,
 * asks the provider for a new palette, converts the current palette's vibrant color to hue,
 * saturation and brightness, and PUTs it as JSON to the active group's state URL, aiming for one
 * cycle per second. New palettes arrive separately through PaletteReadyEvent on the bus and
 * replace colorPalette, so each cycle sends whichever palette arrived last. Cancel stops a running
 * loop through the shared token source, and Start cancels any earlier loop before beginning its
 * own.
 */
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.FxPlayer;
using MelnoVex.LibPortable.LightsModel;
using MelnoVex.LibPortable.PaletteTools;
using MelnoVex.LibPortable.PaletteTools.Events;
using System;
using System.Globalization;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace MelnoVex.LibPortable.PalettePlayer
{
    public class PaletteRequestAndPlayerLogic : IActive
    {
        private static string TAG = typeof(PaletteRequestAndPlayerLogic).Name;
        /// <summary>
        /// Until the first PaletteReadyEvent arrives, the loop sends this palette's default
        /// VibrantColor.
        /// </summary>
        private ColorPalette colorPalette = new ColorPalette();

        private CancellationTokenSource tokenSource;
        private CancellationToken stopToken;

        /// <summary>
        /// Target length of one cycle; the delay at the end of each cycle pads the cycle up to
        /// this.
        /// </summary>
        private long loopRunTime = 1000; //1000 ms or 1 second

        private LightsModelGeneric lightsModel;

        private bool active = false;

        public PaletteRequestAndPlayerLogic(LightsModelGeneric lightsModel)
        {
            this.lightsModel = lightsModel;
            // Registering lets the bus deliver PaletteReadyEvent to OnEvent.
            BusProvider.Instance.Register(this);
        }



        [Subscribe]
        public void OnEvent(PaletteReadyEvent e)
        {
            colorPalette = e.ColorPalette;
        }

        /**
         * Tries to stop any effect
         */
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



        public async Task Start(IPaletteProvider currenPaletteProvider)
        {
            if (currenPaletteProvider == null)
            {
                return;
            }


            // Cancelling first means an earlier loop sees its own source cancelled and exits, so
            // one loop drives the lights.
            Cancel();


            active = true;
            currenPaletteProvider.StartProviding(); //start the recording if not active
            tokenSource = new CancellationTokenSource();
            stopToken = tokenSource.Token;
            // The loop keeps its own source. A later Start that replaces tokenSource cannot change
            // which token this loop checks, and the check after the loop uses the comparison to
            // tell whether this run still owns it.
            CancellationTokenSource loopSource = tokenSource;

            await Task.Run(async () =>
            {

                while (!loopSource.IsCancellationRequested)
                {
                    long loopStartTime = getTimeNowInMS();

                    Dlog.s("d1");
                    currenPaletteProvider.RequestNewPalette();
                    Dlog.s("d2");


                    string url = BridgeModel.getGroupStateUrl(lightsModel.GetActiveGroupID());


                    // The JSON below maps index 2 to bri, 1 to sat and 0 to hue.
                    float[] hsv = ColorUtils.ConvertColorToHueHSB(colorPalette.VibrantColor);

                    // InvariantCulture keeps a '.' decimal separator on every device locale, so
                    // the JSON stays parseable.
                    string json = "" +
                                  "{" +
                                  "\"on\":true," +
                                      "\"bri\":" + hsv[2].ToString(CultureInfo.InvariantCulture) + "," +
                                      "\"sat\":" + hsv[1].ToString(CultureInfo.InvariantCulture) + "," +
                                      "\"hue\":" + hsv[0].ToString(CultureInfo.InvariantCulture) + "" +
                                  "}";

                    using (HttpClient client = new HttpClient())
                    {
                        // A 500 ms timeout keeps a slow bridge from stretching the cycle too long.
                        // Request failures are only logged, and the loop continues with the next
                        // cycle.
                        client.Timeout = TimeSpan.FromMilliseconds(500);
                        try
                        {
                            await client.PutAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));
                        }
                        catch (Exception e)
                        {
                            Dlog.v(TAG, e.Message);
                        }
                    }

                    // Example: a cycle that took 300 ms waits 700 ms. One that took 1200 ms gives
                    // -200, which is raised to 2 ms so the loop still yields briefly.
                    long passedTimeInLoop = getTimeNowInMS() - loopStartTime;
                    long waitTime = loopRunTime - passedTimeInLoop;

                    if (waitTime <= 0)
                    {
                        waitTime = 2;
                    }

                    // Cancel clears active and cancels the token. A delay that is already running
                    // ends with TaskCanceledException, which is caught, and the while condition
                    // then exits.
                    if (active)
                    {
                        try
                        {
                            await Task.Delay((int)waitTime, loopSource.Token);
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


            // If a newer Start has replaced tokenSource, that run now owns the provider and the
            // active flag, so this run leaves them untouched.
            if (tokenSource == loopSource)
            {
                currenPaletteProvider.StopProviding();
                active = false;
            }
        }







        private long getTimeNowInMS()
        {

            return DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;


        }


    }
}
