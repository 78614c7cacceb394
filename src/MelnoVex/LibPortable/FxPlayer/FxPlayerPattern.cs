/*
 * Plays a stored light effect as two interleaved key tracks, sending each key as an HTTP PUT to
 * one light, several lights or a group once the effect's progress clock reaches it. Start cancels
 * any run in progress and pauses. StartFxPlayer then clones both key tracks and starts the
 * speed-scaled progress provider, and a background loop hands due keys to playKey without awaiting
 * them. The instance subscribes to the event bus, so a speed change during play rebuilds the key
 * lists and restarts progress at the new speed. The playKey calls share previousAction, the
 * per-track lights and the on/off map, so they change that state under playKeyLock.
 */
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.DelayProvider;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.FxModel;
using MelnoVex.LibPortable.FxModel.Events;
using MelnoVex.LibPortable.FxPlayer.Events;
using MelnoVex.LibPortable.LightsModel;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MelnoVex.LibPortable.FxPlayer
{
    public class FxPlayerPattern : IActive, IFxPlayer
    {
        private static string TAG = typeof(FxPlayerPattern).Name;
        /// <summary>
        /// Replaced on every Start. Cancel cancels the current one, which ends the play loop and
        /// interrupts any key delays that take stopToken.
        /// </summary>
        private CancellationTokenSource tokenSource;
        private CancellationToken stopToken;
        private bool active;
        private bool looping = false;
        public event Action StartedPlaying;
        public event Action StoppedPlaying;
        /// <summary>
        /// Action of the last key handed to playKey. An empty action that follows a g, a or digit
        /// key is played as r.
        /// </summary>
        private string previousAction = "";
        private readonly object playKeyLock = new object();
        Random random = new Random();
        /// <summary>
        /// Light each track is addressing. These are seeded from the lights model when a pass
        /// starts, and playKey writes them back after each key on that track.
        /// </summary>
        string myLightOdd = "";
        string myLightEven = "";
        private Dictionary<string, FxData> EffectsBankDictionary;
        private ProgressProviderSpeed progressProvider;
        private IFxPlayerModel fxplayerSettingsModel;
        private LightsModelGeneric lightsModel;
        /// <summary>
        /// Number of lights an a key addresses.
        /// </summary>
        private int allCommandMaxCount = 4;

        private int bulbsToPlayCount = 0;
        private string currentCommand;
        /// <summary>
        /// Cleared by Cancel, so a cancelled run does not restart itself even if it was started
        /// with looping.
        /// </summary>
        private bool internalLooping = false;
        /// <summary>
        /// Start time of the latest Start in milliseconds: DateTime ticks are 100 ns, so dividing
        /// by 10000 gives ms.
        /// </summary>
        public long LastPlayTimeInMs = 0;
        private FxData currentFx;

        /// <summary>
        /// Saturation scale. At 1.0 the saturation is sent unchanged.
        /// </summary>
        private float SatMult = 1.0f;
        /// <summary>
        /// A key is dispatched once it is less than this many milliseconds ahead of the progress
        /// clock.
        /// </summary>
        private int maxOffsetToPlay = 30;

        /// <summary>
        /// Index-aligned tracks. The play loop always removes index 0 from both lists together, so
        /// the second list must be at least as long as the first.
        /// </summary>
        private List<FxKey> keyTrack1List;
        private List<FxKey> keyTrack2List;

        /// <summary>
        /// Track numbers passed to playKey. They pick the odd or even light, group and randomized
        /// light list.
        /// </summary>
        readonly int TrackOdd = 1;
        readonly int TrackEven = 2;

        /// <summary>
        /// When false, the loop still consumes keys on schedule but sends nothing.
        /// </summary>
        private bool PlayHttpCommands = true;

        /// <summary>
        /// Registers with the bus so OnEvent receives speed updates. The effects bank and lights
        /// model are kept by reference, not copied here.
        /// </summary>
        public FxPlayerPattern(Dictionary<string, FxData> EffectsBankDictionary, LightsModelGeneric lightsModel, IFxPlayerModel fxplayerSettingsModel)
        {
            this.EffectsBankDictionary = EffectsBankDictionary;
            this.lightsModel = lightsModel;
            progressProvider = new ProgressProviderSpeed();
            this.fxplayerSettingsModel = fxplayerSettingsModel;
            BusProvider.Instance.Register(this);
        }

        /// <summary>
        /// Ends the current run in three ways. The token ends the loop and pending key delays,
        /// clearing internalLooping stops StartFxPlayer from starting the effect again, and
        /// stopping progress makes IsPlaying false.
        /// </summary>
        public void Cancel()
        {

            internalLooping = false;
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
            progressProvider.Stop();
        }

        public bool IsActive()
        {
            return active;
        }

        public void SetPlayHttpState(bool state)
        {
            PlayHttpCommands = state;
        }

        /// <summary>
        /// The 100 ms pause gives a previous loop time to see its cancelled token before this run
        /// resets shared state. The delays take stopToken, so a Cancel during them throws
        /// TaskCanceledException out of Start.
        /// </summary>
        public async Task Start(string FxID, bool looping = false)
        {

            Cancel();
            Dlog.v("single", "6");

            tokenSource = new CancellationTokenSource();
            stopToken = tokenSource.Token;

            BusProvider.Instance.Post(new EventPatternPlayerAboutToStart());

            if (!stopToken.IsCancellationRequested)
            {
                await Task.Delay(100, stopToken); //wait for previous to stop, ?time?
            }

            LastPlayTimeInMs = DateTime.Now.Ticks / 10000;

            if (!stopToken.IsCancellationRequested)
            {
                await StartFxPlayer(FxID, looping);
            }

            if (!stopToken.IsCancellationRequested)
            {
                await Task.Delay(500, stopToken);  //少し待って終わり
            }
        }

        /// <summary>
        /// Acts only while an effect is playing, so speed updates between runs are ignored until
        /// setupKeyListAndProgress runs at the next start.
        /// </summary>
        [Subscribe]
        public void OnEvent(FxSpeedUpdatedInModel e)
        {
            if (active && currentFx != null)
            {
                setupKeyListAndProgress();
            }
        }

        /// <summary>
        /// Rebuilds both key lists from the effect and calls Play again with the current speed
        /// divider. Keys whose time is already behind the progress clock are then dropped by the
        /// play loop.
        /// </summary>
        void setupKeyListAndProgress()
        {
            if (currentFx != null)
            {
                Dlog.s(">>>> RESTART KEYLIST AND PROGRESS WITH DIFFERENT SPEED");
                keyTrack1List = currentFx.CloneKeyList();
                keyTrack2List = currentFx.CloneKeyTrack2List();
                progressProvider.SpeedDivider = fxplayerSettingsModel.GetSpeedDivider();
                progressProvider.Play((int)currentFx.duration);
                Dlog.v("Duration in FxClass", (int)currentFx.duration);
            }
        }

        /// <summary>
        /// Runs one pass of the effect. It resets the on/off map, picks a starting light per track,
        /// then polls progress and dispatches due keys until the list empties, progress stops or
        /// the token is cancelled. Afterwards it reports the stop, or calls Start again when
        /// looping.
        /// </summary>
        private async Task StartFxPlayer(string FxID, bool loopingIn = false)
        {
            Dlog.v(TAG, "FxPlayerPattern: " + FxID);
            active = true;
            internalLooping = loopingIn;

            // An unknown ID returns here without posting StoppedPlayingResource and with active
            // still true.
            if (!EffectsBankDictionary.ContainsKey(FxID))
            {
                Dlog.v("FxDictionary does not contain effect:", FxID);
                return;
            }

            BusProvider.Instance.Post(new StartedPlayingResource(FxID));

            currentFx = EffectsBankDictionary[FxID];

            setupKeyListAndProgress();

            if (StartedPlaying != null)
            {
                StartedPlaying?.Invoke();
            }

            // The loop runs on the thread pool. One HttpClient lives for the whole pass and is
            // shared by every playKey call.
            await Task.Run(async () =>
            {
                lightsModel.resetLightOnOffMap();

                long lastDbg = DateTime.Now.Ticks / 10000;
                myLightOdd = lightsModel.RandomOddLight;
                myLightEven = lightsModel.RandomEvenLight;

                int keysRemoved = 0;
                var pendingKeys = new List<Task>();
                using (var client = new HttpClient())
                {
                    // A PUT slower than 100 ms fails with a timeout. That failure reaches the
                    // WhenAll after the loop and is logged there.
                    client.Timeout = TimeSpan.FromMilliseconds(100);

                    while (!tokenSource.IsCancellationRequested && keyTrack1List.Count > 0 && progressProvider.IsPlaying())
                    {

                        int currentTimeProgress = progressProvider.GetProgressInMs();

                        // A positive offset means the next key is still ahead of the clock.
                        // Example: keyTime 1000 at progress 980 gives 20, which is under
                        // maxOffsetToPlay 30, so the key is dispatched now.
                        int offset = keyTrack1List[0].keyTime - currentTimeProgress;

                        // Keys already behind the clock are dropped from both tracks together,
                        // rereading progress each time. keysRemoved counts them for the log.
                        while (keyTrack1List.Count > 0 && offset < 0)
                        {
                            keyTrack1List.RemoveAt(0);
                            keyTrack2List.RemoveAt(0);
                            keysRemoved++;
                            if (keyTrack1List.Count > 0)
                            {
                                offset = keyTrack1List[0].keyTime - progressProvider.GetProgressInMs();
                            }
                        }

                        if (keyTrack1List.Count == 0)
                        {
                            {
                                Dlog.v(TAG, "*******************************");
                                Dlog.v(TAG, "Break -> keyList.Count == 0");
                                Dlog.v(TAG, "Break -> Progress == " + currentTimeProgress.ToString());
                                Dlog.v(TAG, "Break -> FxID == " + FxID);
                                Dlog.v(TAG, "Break -> InternalLooping == " + internalLooping.ToString());
                                Dlog.v(TAG, "*******************************");

                            }
                            break;
                        }


                        // When the next key is 30 ms or more ahead, nothing is sent and the loop
                        // polls again at once. The 10 ms pause below is taken only after a
                        // dispatch.
                        if (keyTrack1List.Count > 0 && offset < maxOffsetToPlay)
                        {
                            var keyToPlayTrack1 = keyTrack1List[0];
                            keyTrack1List.RemoveAt(0);

                            var keyToPlayTrack2 = keyTrack2List[0];
                            keyTrack2List.RemoveAt(0);

                            if (PlayHttpCommands == true)
                            {
                                if (lightsModel.ActiveLightsDataRows.Count > 0)
                                {

                                    // With two or more active lights, both tracks play, each on
                                    // its own light.
                                    if (lightsModel.ActiveLightsDataRows.Count > 1)
                                    {
                                        // The tasks are not awaited here, so several keys can be in
                                        // flight at once and they share previousAction and the
                                        // light fields.
                                        pendingKeys.Add(playKey(keyToPlayTrack1, progressProvider, client, TrackOdd));
                                        pendingKeys.Add(playKey(keyToPlayTrack2, progressProvider, client, TrackEven));
                                    }
                                    else
                                    {
                                        // With one active light only one track is sent, always as
                                        // TrackOdd. The parity of the keys left picks which
                                        // track's key that is. Example: 5 keys left after removal
                                        // is odd, so the track 1 key is sent; with 4 left, the
                                        // track 2 key is sent.
                                        if (keyTrack1List.Count % 2 != 0)
                                        {
                                            pendingKeys.Add(playKey(keyToPlayTrack1, progressProvider, client, TrackOdd));
                                        }
                                        else
                                        {
                                            pendingKeys.Add(playKey(keyToPlayTrack2, progressProvider, client, TrackOdd));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                Dlog.v("PLAYHTTPCOMMANDS", "SKIPPING KEY PROBABLY FXPLAYER IS RUNNNING");
                            }

                            try
                            {
                                // A cancellation here is caught and logged. The while condition
                                // then sees the cancelled token and ends the loop.
                                await Task.Delay(10, stopToken);  //needed otherwise will starve the UI thread.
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

                    try
                    {
                        // Awaited inside the using block so the client is not disposed while PUTs
                        // are outstanding. A failed or timed-out PUT is logged here instead of
                        // thrown.
                        await Task.WhenAll(pendingKeys);
                    }
                    catch (Exception e)
                    {
                        Dlog.v(TAG, e.Message);
                    }
                }

                long dbgCurrent = (DateTime.Now.Ticks / 10000);
                Dlog.v("Loop played for: ", dbgCurrent - lastDbg);
                Dlog.v("Keys Removed While Playing: ", keysRemoved);
            });

            // A non-looping or cancelled run reports the stop. Otherwise Start is called again
            // without being awaited, so this pass returns while the next one proceeds.
            if (!internalLooping || tokenSource.IsCancellationRequested)
            {
                active = false;
                if (StoppedPlaying != null)
                {
                    StoppedPlaying?.Invoke();
                }
                BusProvider.Instance.Post(new StoppedPlayingResource(FxID));
            }
            else if (internalLooping && !tokenSource.IsCancellationRequested)
            {
                if (internalLooping) //no need to double check but just to be sure
                {
                    Start(FxID, internalLooping);
                }
            }
            else if (tokenSource.IsCancellationRequested)
            {
                active = false;
                BusProvider.Instance.Post(new StoppedPlayingResource(FxID));
            }
        }

        /// <summary>
        /// Plays one key on one track. Under the lock it resolves the action into a target light
        /// and bulb count, then it waits. Under the lock again it builds the JSON state body and
        /// starts the PUTs, which are awaited only after the lock is released. A key with action i
        /// returns without sending anything.
        /// </summary>
        public async Task playKey(FxKey currentKey, ProgressProviderSpeed timeProvider, HttpClient client, int trackNr)
        {
            string myLight = trackNr == TrackOdd ? myLightOdd : myLightEven;

            int keyTime = currentKey.keyTime;
            string currentAction = currentKey.action;

            int bulbsToPlay = 1;
            var puts = new List<Task>();
            lock (playKeyLock)
            {
                if (currentAction.Equals("i"))
                {
                    return;
                }

                // An empty action right after a g, a or digit key is played as r, so it goes to a
                // newly picked light instead of the light the previous key used.
                if (previousAction.Equals("g") ||
                    previousAction.Equals("a") ||
                    previousAction.Equals("2") ||
                    previousAction.Equals("3") ||
                    previousAction.Equals("4") ||
                    previousAction.Equals("5") ||
                    previousAction.Equals("6") ||
                    previousAction.Equals("7") ||
                    previousAction.Equals("8") ||
                    previousAction.Equals("9"))
                {
                    if (currentAction.Equals(""))
                    {
                        currentAction = "r";
                    }
                }
                previousAction = currentAction;

                if (currentAction.Equals("rrc") || currentAction.Equals("rc"))
                {
                    // Random.Next excludes its upper bound, so the hue is 0 to 65534. It is
                    // written into the key object itself.
                    currentKey.hue = random.Next(0, 65535);
                }

                if (currentAction.Equals("rrc") || currentAction.Equals("r"))
                {
                    Dlog.v("CurrentCommand: ", currentAction);
                    if (trackNr == TrackOdd)
                    {
                        myLight = lightsModel.getRandomUniqueLightOdd(myLight);
                        Dlog.v("odd myLight", myLight);
                    }
                    else
                    {
                        myLight = lightsModel.getRandomUniqueLightEven(myLight);
                        Dlog.v("even myLight", myLight);
                    }
                }

                // An a key addresses allCommandMaxCount (4) lights, and a digit key addresses that
                // many lights. Every other action, g included, counts as one.
                if (currentAction.Equals("a") ||
                    currentAction.Equals("2") ||
                    currentAction.Equals("3") ||
                    currentAction.Equals("4") ||
                    currentAction.Equals("5") ||
                    currentAction.Equals("6") ||
                    currentAction.Equals("7") ||
                    currentAction.Equals("8") ||
                    currentAction.Equals("9"))
                {
                    if (currentAction.Equals("a"))
                    {
                        bulbsToPlayCount = allCommandMaxCount;
                    }
                    else
                    {
                        bulbsToPlayCount = Int32.Parse(currentAction);
                    }
                }
                else
                {
                    bulbsToPlayCount = 1;
                }
                bulbsToPlay = bulbsToPlayCount;
            }


            // Scales the key's own fields. Example: bri 200 with a multiplier of 0.5 gives 100,
            // and the cast truncates any fraction.
            currentKey.bri = (int)((float)currentKey.bri * fxplayerSettingsModel.GetBrightnessMultiplier());
            currentKey.sat = (int)((float)currentKey.sat * SatMult);

            // Positive only when the key is being played late. Example: keyTime 1000 read at
            // progress 990 gives -10, which is clamped to 1 ms; with HttpLatencyInMS 40 the wait
            // becomes 41 ms.
            int keyOffset = timeProvider.GetProgressInMs() - keyTime;


            if (keyOffset < 1)
            {
                keyOffset = 1;
            }

            //Http latency is just a special offset to implement http latency.
            if (DelayProviderHttp.HttpLatencyInMS > 0)
            {
                keyOffset += DelayProviderHttp.HttpLatencyInMS;
            }


            try
            {
                // A cancellation is caught and logged, so a cancelled key still goes on to send
                // its command.
                await Task.Delay(keyOffset, stopToken);
            }
            catch (TaskCanceledException e)
            {
                Dlog.v(TAG, e.Message);
            }
            catch (Exception e)
            {
                Dlog.v(TAG, e.Message);
            }

            lock (playKeyLock)
            {
                string on = "";
                // on:true is sent only when the light is not known to be on, or for a g key. The
                // map is keyed by myLight even when the PUT goes to a group or to other lights.
                if (!lightsModel.MapLightIsOn.ContainsKey(myLight) || lightsModel.MapLightIsOn[myLight] == false || currentAction.Equals("g"))
                {
                    on = "\"on\":true, ";
                    lightsModel.MapLightIsOn[myLight] = true;
                }


                currentCommand = "{ " + on + "\"transitiontime\":" + currentKey.transitiontime.ToString() + ", \"bri\":" + currentKey.bri.ToString() + ", \"sat\":" + currentKey.sat.ToString() + ", \"hue\":" + currentKey.hue.ToString() + "}";


                var url = BridgeModel.getLightStateUrl(myLight);

                var currentGroup = trackNr == TrackOdd ? lightsModel.GetActiveOddGroupID() : lightsModel.GetActiveEvenGroupID();

                // A g key on a track with no active group ID has a bulb count of 1, so it falls
                // through to the single-light branch.
                if (currentAction.Equals("g") && !currentGroup.Equals(""))
                {
                    url = BridgeModel.getGroupStateUrl(currentGroup);
                    puts.Add(client.PutAsync(url, new StringContent(currentCommand, System.Text.Encoding.UTF8, "application/json")));
                }
                else if (bulbsToPlay == 1)
                {
                    url = BridgeModel.getLightStateUrl(myLight);
                    puts.Add(client.PutAsync(url, new StringContent(currentCommand, System.Text.Encoding.UTF8, "application/json")));
                }
                else
                {
                    List<string> randomizedActiveLights = trackNr == TrackOdd ? lightsModel.RandomizedActiveOddLights : lightsModel.RandomizedActiveEvenLights;

                    // Sends to no more lights than the track has. Example: action 3 with two
                    // randomized odd lights sends two PUTs.
                    int maxCountAvailable = randomizedActiveLights.Count <= bulbsToPlay ? randomizedActiveLights.Count : bulbsToPlay;

                    for (int i = 0; i < maxCountAvailable; i++)
                    {
                        url = BridgeModel.getLightStateUrl(randomizedActiveLights[i]);
                        puts.Add(client.PutAsync(url, new StringContent(currentCommand, System.Text.Encoding.UTF8, "application/json")));
                    }
                }

                // Stored back so the next key on this track starts from the light chosen here.
                if (trackNr == TrackOdd)
                {
                    myLightOdd = myLight;
                }
                else
                {
                    myLightEven = myLight;
                }
            }

            // Awaited so the client stays alive until the requests are done.
            await Task.WhenAll(puts);
        }

    }

}
