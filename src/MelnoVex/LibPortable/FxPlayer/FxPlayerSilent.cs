/*
 * Plays a stored light effect from a single key track, sending each key as an HTTP PUT when the
 * progress clock reaches it, without subscribing to the event bus. Start cancels any run and waits
 * PreRollDelay. StartFxPlayer then clones the key list, starts progress and polls it on the thread
 * pool, handing due keys to playKey without awaiting them. The brightness multiplier is read per
 * key from the supplied function, and a value of -1.0 turns the addressed lights off instead of
 * setting their colour. The playKey calls share previousAction, myLight, url and bulbsToPlayCount
 * without a lock, so each call copies the light and bulb count it needs before it waits.
 */
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.DelayProvider;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.FxPlayer.Events;
using MelnoVex.LibPortable.LightsModel;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MelnoVex.LibPortable.FxPlayer
{
    public class FxPlayerSilent : IActive, IFxPlayer
    {
        private static string TAG = typeof(FxPlayerSilent).Name;
        private CancellationTokenSource tokenSource;
        private CancellationToken stopToken;
        private bool active;
        public event Action StartedPlaying;
        public event Action StoppedPlaying;
        /// <summary>
        /// Action of the last key handed to playKey. An empty action that follows a g, a or digit
        /// key is played as r.
        /// </summary>
        private string previousAction = "";
        Random random = new Random();
        /// <summary>
        /// Current target light, shared by every key of the pass. r and rrc keys replace it with
        /// lightsModel.RandomLight.
        /// </summary>
        string myLight = "";
        string url = "";
        private Dictionary<string, FxData> EffectsBankDictionary;
        private LightsModelGeneric lightsModel;
        private int allCommandMaxCount = 4;
        private int bulbsToPlayCount = 0;
        private ProgressProviderSpeed progressProvider;

        private bool duckingEnabled = false;
        public bool DuckingEnabled
        {
            get
            {
                return duckingEnabled;
            }
            set
            {
                duckingEnabled = value;
            }
        }
        private string currentCommand;
        private bool internalLooping = false;
        public long LastPlayTimeInMs = 0;

        /// <summary>
        /// Read for every key. Null means 1.0, and exactly -1.0 means send an off command.
        /// </summary>
        private Func<float> brightnessMultiplier;
        private float SatMult = 1.0f;
        /// <summary>
        /// Keys are dispatched when less than 15 ms ahead of the clock.
        /// </summary>
        private int maxOffsetToPlay = 15;
        private bool PlayHttpCommands = true;
        /// <summary>
        /// Pause in milliseconds between cancelling the previous run and starting this one.
        /// </summary>
        public int PreRollDelay = 100;

        /// <summary>
        /// No bus registration and no speed divider are set here, so the progress provider plays at
        /// whatever speed it starts with. brightnessMultiplier may be null.
        /// </summary>
        public FxPlayerSilent(Dictionary<string, FxData> EffectsBankDictionary, LightsModelGeneric lightsModel, Func<float> brightnessMultiplier)
        {
            this.EffectsBankDictionary = EffectsBankDictionary;
            this.lightsModel = lightsModel;
            progressProvider = new ProgressProviderSpeed();
            this.brightnessMultiplier = brightnessMultiplier;
        }

        /// <summary>
        /// Cancelling the token ends the loop and key delays, clearing internalLooping prevents a
        /// restart, and stopping progress makes IsPlaying false.
        /// </summary>
        public void Cancel()
        {
            Dlog.v(TAG, "Cancel()");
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
        /// Same sequence as the pattern player, but with a configurable pre-roll and no
        /// about-to-start event. The delays take stopToken, so a Cancel during them throws out of
        /// Start.
        /// </summary>
        public async Task Start(string FxID, bool looping = false)
        {

            Cancel();

            tokenSource = new CancellationTokenSource();
            stopToken = tokenSource.Token;

            if (!stopToken.IsCancellationRequested)
            {
                await Task.Delay(PreRollDelay, stopToken); //wait for previous to stop, ?time?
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
        /// Runs a single pass over a cloned key list, then reports the stop, or calls Start again
        /// without awaiting it when looping.
        /// </summary>
        private async Task StartFxPlayer(string FxID, bool loopingIn = false)
        {

            active = true;
            internalLooping = loopingIn;

            // An unknown ID returns here without posting StoppedPlayingResource and with active
            // still true.
            if (!EffectsBankDictionary.ContainsKey(FxID))
            {
                Dlog.v("FxDictionary does not contain effect:", FxID);
                return;
            }

            var currentFx = EffectsBankDictionary[FxID];

            List<FxKey> keyList = currentFx.CloneKeyList();
            BusProvider.Instance.Post(new StartedPlayingResource(FxID));
            progressProvider.Play((int)currentFx.duration);
            if (StartedPlaying != null)
            {
                StartedPlaying?.Invoke();
            }

            await Task.Run(async () =>
            {
                lightsModel.resetLightOnOffMap();

                myLight = lightsModel.RandomLight;
                url = BridgeModel.getLightStateUrl(myLight);

                int keysRemoved = 0;
                var pendingKeys = new List<Task>();
                using (var client = new HttpClient())
                {
                    // A PUT slower than 100 ms fails with a timeout, and that failure is logged by
                    // the WhenAll after the loop.
                    client.Timeout = TimeSpan.FromMilliseconds(100);

                    // The key count is not in this condition. A list that starts empty leaves the
                    // loop idling until progress stops, while a list emptied by removal ends it
                    // through the break.
                    while (!tokenSource.IsCancellationRequested && progressProvider.IsPlaying())
                    {
                        if (keyList.Count > 0)
                        {
                            int currentTimeProgress = progressProvider.GetProgressInMs();

                            // Example: keyTime 500 at progress 490 gives 10, under maxOffsetToPlay
                            // 15, so the key is sent; at progress 480 the offset is 20 and the key
                            // waits for a later poll.
                            int offset = keyList[0].keyTime - currentTimeProgress;

                            // Keys already behind the clock are dropped, rereading progress after
                            // each removal.
                            while (keyList.Count > 0 && offset < 0)
                            {
                                keyList.RemoveAt(0);
                                keysRemoved++;
                                if (keyList.Count > 0)
                                {
                                    offset = keyList[0].keyTime - progressProvider.GetProgressInMs();
                                }
                            }

                            if (keyList.Count == 0)
                            {
                                break;
                            }

                            if (keyList.Count > 0 && offset < maxOffsetToPlay)
                            {
                                var keyToPlay = keyList[0];
                                keyList.RemoveAt(0);

                                // With PlayHttpCommands false the key is consumed without sending.
                                if (PlayHttpCommands == true)
                                {
                                    pendingKeys.Add(playKey(keyToPlay, progressProvider, client));
                                }
                            }
                        }

                        try
                        {
                            // Taken on every turn, due key or not, so the loop polls at most once
                            // per 5 ms. A cancellation is caught and the while condition then ends
                            // the loop.
                            await Task.Delay(5, stopToken);  //needed otherwise will starve the UI thread.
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

                    try
                    {
                        // Awaited before the client is disposed. A failed or timed-out PUT is
                        // logged here.
                        await Task.WhenAll(pendingKeys);
                    }
                    catch (Exception e)
                    {
                        Dlog.v(TAG, e.Message);
                    }
                }
            });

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
        /// Resolves the action into a light and bulb count, waits, then sends. Another key's call
        /// can change myLight, previousAction and bulbsToPlayCount during the wait, so keyLight and
        /// keyBulbCount are copied before the await.
        /// </summary>
        public async Task playKey(FxKey currentKey, ProgressProviderSpeed timeProvider, HttpClient client)
        {
            int keyTime = currentKey.keyTime;
            string currentAction = currentKey.action;

            // An empty action right after a g, a or digit key is played as r, which moves it to a
            // new random light.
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
                // Random.Next excludes its upper bound, so the hue is 0 to 65534. It is written
                // into the key object.
                currentKey.hue = random.Next(0, 65535);
            }

            if (currentAction.Equals("rrc") || currentAction.Equals("r"))
            {
                // Both myLight and the shared url move to a new random light. From here on this
                // key uses its own copy in keyLight.
                myLight = lightsModel.RandomLight;
                url = BridgeModel.getLightStateUrl(myLight);
            }
            string keyLight = myLight;

            // An a key addresses allCommandMaxCount (4) lights, and a digit key addresses that
            // many. Every other action, g included, counts as one.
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

            int keyBulbCount = bulbsToPlayCount;
            // Read once, so the same value drives both the scaling and the off check below.
            // Example: bri 200 with 0.5 gives 100.
            float briMult = brightnessMultiplier != null ? brightnessMultiplier() : 1.0f;
            currentKey.bri = (int)((float)currentKey.bri * briMult);
            currentKey.sat = (int)((float)currentKey.sat * SatMult);

            // Positive only for a late key. Example: keyTime 500 read at 495 gives -5, which is
            // clamped to 1 ms, plus any HttpLatencyInMS.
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
                // A cancelled delay is logged and the key is still sent.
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

            string on = "";
            // on:true is sent only when keyLight is not known to be on, or for a g key.
            if (!lightsModel.MapLightIsOn.ContainsKey(keyLight) || lightsModel.MapLightIsOn[keyLight] == false || currentAction.Equals("g"))
            {
                on = "\"on\":true, ";
                lightsModel.MapLightIsOn[keyLight] = true;
            }


            currentCommand = "{ " + on + "\"transitiontime\":" + currentKey.transitiontime.ToString() + ", \"bri\":" + currentKey.bri.ToString() + ", \"sat\":" + currentKey.sat.ToString() + ", \"hue\":" + currentKey.hue.ToString() + "}";
            // With a multiplier of exactly -1.0 the whole body becomes an off command. The map
            // entry set to true just above is cleared below for the lights addressed.
            if (briMult == -1.0f)
            {
                currentCommand = "{\"on\":false }";
            }


            var currentGroup = lightsModel.GetActiveGroupID();
            var puts = new List<Task>();

            // A g key with an empty group ID has a bulb count of 1, so it falls through to the
            // single-light branch.
            if (currentAction.Equals("g") && !currentGroup.Equals(""))
            {
                url = BridgeModel.getGroupStateUrl(currentGroup);
                puts.Add(client.PutAsync(url, new StringContent(currentCommand, System.Text.Encoding.UTF8, "application/json")));
                // Turning a group off resets the whole on/off map.
                if (briMult == -1.0f)
                {
                    lightsModel.resetLightOnOffMap();
                }
            }
            else if (keyBulbCount == 1)
            {
                url = BridgeModel.getLightStateUrl(keyLight);
                puts.Add(client.PutAsync(url, new StringContent(currentCommand, System.Text.Encoding.UTF8, "application/json")));
                if (briMult == -1.0f)
                {
                    lightsModel.MapLightIsOn[keyLight] = false;
                }
            }
            else
            {
                var randomLights = lightsModel.RandomizedActiveLights;
                // Sends to no more lights than are available. Example: action 5 with three
                // randomized active lights sends three PUTs.
                int maxCountAvailable = randomLights.Count <= keyBulbCount ? randomLights.Count : keyBulbCount;

                for (int i = 0; i < maxCountAvailable; i++)
                {
                    url = BridgeModel.getLightStateUrl(randomLights[i]);
                    puts.Add(client.PutAsync(url, new StringContent(currentCommand, System.Text.Encoding.UTF8, "application/json")));
                }
                if (briMult == -1.0f)
                {
                    for (int i = 0; i < maxCountAvailable; i++)
                    {
                        lightsModel.MapLightIsOn[randomLights[i]] = false;
                    }
                }
            }
            // Awaited so this key's task completes only after its PUTs finish, keeping the client
            // in use until then.
            await Task.WhenAll(puts);
        }

    }

}
