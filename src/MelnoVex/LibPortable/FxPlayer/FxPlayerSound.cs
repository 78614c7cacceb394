/*
 * Plays one sound effect through an audio player and, while it sounds, sends timed light-state PUT
 * requests to a bridge for the effect's keys. Start cancels whatever is running, waits a pre-roll,
 * then StartFxPlayer starts the sample and polls its progress every 5 ms, dropping keys already
 * passed and handing each key that is nearly due to playKey. playKey turns the key's action into a
 * target light, group or light count and a JSON body. The current light and its URL are fields
 * shared by the polling loop and playKey, and start and stop are posted on one of two event buses
 * and raised through StartedPlaying and StoppedPlaying.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using System.Threading;
using System.Net.Http;
using System.Text;
using MelnoVex.LibPortable.AudioPlayer;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.DelayProvider;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.FxModel;
using MelnoVex.LibPortable.LightsModel;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.FxPlayer.Events;

namespace MelnoVex.LibPortable.FxPlayer
{
    public class FxPlayerSound : IActive, IFxPlayer
    {
        /// <summary>
        /// Action of the last key sent; an empty action right after g, a or 2 to 9 is turned into
        /// r.
        /// </summary>
        string previousAction = "";
        private System.Random random = new System.Random();
        /// <summary>
        /// Replaced on every Start; Cancel and the polling loop act on whichever source is current
        /// at that moment.
        /// </summary>
        private    CancellationTokenSource tokenSource;
        private   CancellationToken stopToken;
        private bool active;
        Dictionary<string, FxData> EffectsBankDictionary;
        AudioPlayer.IAudioPlayer audioPlayer;
        IFxPlayerModel fxplayerSettingsModel;
        LightsModelGeneric lightsModel;
        /// <summary>
        /// Light targeted by single-light keys and its state URL; chosen when an effect starts and
        /// changed by r and rrc keys.
        /// </summary>
        string myLight = "";
        string url = "";

        private bool duckingEnabled = false;
        public bool UseRedEventBus { get { return useRedEventBus; } set { useRedEventBus = value; } }

        /// <summary>
        /// When on, the polling loop sets the volume to the start volume at each due key while this
        /// player sends requests, and to a third of it while it does not.
        /// </summary>
        public bool DuckingEnabled { get { return duckingEnabled; } set { duckingEnabled = value;} }

        private bool useRedEventBus;

        private string currentCommand;
        private int bulbsToPlayCount ;
        /// <summary>
        /// Number of lights an a action targets.
        /// </summary>
        private int allCommandMaxCount = 4;
        private bool internalLooping;
        private float SatMult = 1f;
        /// <summary>
        /// Milliseconds derived from DateTime.Now ticks, set after the pre-roll wait of each Start.
        /// </summary>
        public long LastPlayTimeInMs;
        /// <summary>
        /// Milliseconds Start waits before the effect begins.
        /// </summary>
        public int PreRollDelay = 100;
        /// <summary>
        /// Used for brightness only when no settings model was given.
        /// </summary>
        public Func<float> BrightnessMultiplierFunc;
        /// <summary>
        /// A key is handed to playKey once it is less than this many milliseconds ahead of playback
        /// progress.
        /// </summary>
        private int maxOffsetToPlay = 15;
        private bool effectHasKeys = true;
        private static string TAG = typeof(FxPlayerSound).Name;
        /// <summary>
        /// When false, keys are still consumed at their times but no requests are sent.
        /// </summary>
        private Boolean PlayHttpCommands = true;
        /// <summary>
        /// Both are raised only for effects that have at least one key.
        /// </summary>
        public event Action StartedPlaying;
        public event Action StoppedPlaying;

        public FxPlayerSound(Dictionary<string, FxData> EffectsBankDictionary, LightsModelGeneric lightsModel, AudioPlayer.IAudioPlayer audioPlayer)
        {
            this.EffectsBankDictionary = EffectsBankDictionary;
			this.lightsModel = lightsModel;
            this.audioPlayer = audioPlayer;
            this.fxplayerSettingsModel = null;
        }

        public FxPlayerSound(Dictionary<string, FxData> EffectsBankDictionary,
                             LightsModelGeneric lightsModel,
                             AudioPlayer.IAudioPlayer audioPlayer,
                             IFxPlayerModel fxplayerSettingsModel)
		{
			this.EffectsBankDictionary = EffectsBankDictionary;
			this.lightsModel = lightsModel;
			this.audioPlayer = audioPlayer;
			this.fxplayerSettingsModel = fxplayerSettingsModel;
		}

        public void Cancel()
        {
            Dlog.v(TAG, "Cancel()");
            // Looping is cleared first so a finishing StartFxPlayer does not restart; cancelling
            // the token ends the polling loop and pending delays, then audio stops.
            internalLooping = false;
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
            audioPlayer.Stop();
        }

        public Boolean IsActive()
        {
            return active;
        }

        public void SetPlayHttpState(Boolean state)
        {
            PlayHttpCommands = state;
        }

        /// <summary>
        /// If Cancel runs during either wait, Task.Delay throws TaskCanceledException out to the
        /// caller. The trailing 500 ms wait makes the returned task finish half a second after the
        /// effect ends.
        /// </summary>
        public async Task Start(string FxID, float startVolume, bool looping = false, float pan = 0)
        {
            Cancel();
            tokenSource = new CancellationTokenSource();
            stopToken = tokenSource.Token;
            if (!stopToken.IsCancellationRequested)
            {
                await Task.Delay(PreRollDelay, stopToken);
            }

            LastPlayTimeInMs = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

            if (!stopToken.IsCancellationRequested)
            {
                await StartFxPlayer(FxID, startVolume, looping, pan);
            }

            if (!stopToken.IsCancellationRequested)
            {
                await Task.Delay(500, stopToken);
            }
        }

        public void SetPlayerVolume(float volume)
        {
            if (audioPlayer != null)
            {
                audioPlayer.SetPlayerVolume(volume);
            }
        }

        /// <summary>
        /// Returns once the sample stops, the keys run out or cancellation is requested; an unknown
        /// FxID returns at once without starting audio or posting any event.
        /// </summary>
        private async Task StartFxPlayer(string FxID, float startVolume, bool loopingIn = false, float pan = 0)
        {
            FxKey keyToPlay;
            active = true;
            internalLooping = loopingIn;

            if (!EffectsBankDictionary.ContainsKey(FxID))
            {
                Dlog.v("FxDictionary does not contain effect:", FxID);
                return;
            }
            FxData tmpFxData = EffectsBankDictionary[FxID];

            // The loop only ever looks at the front key, so keys are sent in list order.
            List<FxKey> keyList = tmpFxData.CloneKeyList();
            effectHasKeys = keyList.Count > 0;

            if(!useRedEventBus)
            {
                EventBus.BusProvider.Instance.Post(new StartedPlayingResource(FxID));
            } else {
                RedEventBus.Instance.PublishAsync(new StartedPlayingResource(FxID));
            }

            audioPlayer.SetPlayerVolume(startVolume);
			audioPlayer.SetPanning(pan);
			Dlog.v("FxPlayer Panning: ", pan);
            // The polling loop runs only while IsPlaying returns true, so it ends at once if the
            // sample is not playing by the time it starts.
            audioPlayer.PlaySample(tmpFxData.resourceName);
                      
            if (StartedPlaying != null && effectHasKeys)
            {
                StartedPlaying();
            }

            await Task.Run(async () =>
            {
                lightsModel.resetLightOnOffMap();
                // One random light becomes the single-light target until an r or rrc key changes
                // it.
                myLight = lightsModel.RandomLight;
                url = BridgeModel.getLightStateUrl(myLight);
                int keysRemoved = 0;
                var pendingKeys = new List<Task>();

                using (var client = new HttpClient())
                {
                    // A request over 100 ms fails inside playKey, which does not catch it; the
                    // failure surfaces when pendingKeys is awaited below and is logged there.
                    client.Timeout = TimeSpan.FromMilliseconds(100);

                    while (!tokenSource.IsCancellationRequested && audioPlayer.IsPlaying())
                    {
                        if (keyList.Count > 0)
                        {
                            var playerProgress = audioPlayer.GetProgressInMs();

                    			var distance = keyList[0].keyTime - playerProgress;

                    			// Drops every key already behind progress, e.g. progress 1200 with
                    			// keys at 1000, 1150 and 1300 removes the first two and leaves
                    			// distance 100.
                    			while (keyList.Count > 0 && distance < 0)
                    			{
                    				keyList.RemoveAt(0);
                    				keysRemoved++;
                    				if (keyList.Count > 0)
                    				{
                    					distance = keyList[0].keyTime - audioPlayer.GetProgressInMs();
                    				}
                    			}

                            // With no keys left the loop ends even if audio is still playing.
                            if(keyList.Count == 0)
                            {
                                break;
                            }

                            // With maxOffsetToPlay 15, a key at 1300 is sent once progress passes
                            // 1285.
                            if (keyList.Count > 0 && distance < maxOffsetToPlay)
                            {
                                keyToPlay = keyList[0];
                                keyList.RemoveAt(0);
                                if(PlayHttpCommands)
                                {
                                    if(DuckingEnabled)
                                    {
                                        audioPlayer.SetPlayerVolume(startVolume);
                                    }
                                    // Requests run concurrently and are only awaited together
                                    // after the loop ends.
                                    pendingKeys.Add(playKey(keyToPlay, audioPlayer, client));
                                } else {
                                    if(DuckingEnabled)
                                    {
                                        audioPlayer.SetPlayerVolume(startVolume/3);
                                    }
                                }
                            }
                        }
                        try
                        {
                            // A cancelled wait is logged, and the loop condition then sees the
                            // cancellation.
                            await Task.Delay(5, stopToken);
                        }
                        catch(TaskCanceledException e)
                        {
                            Dlog.v(TAG, e.Message);
                            
                        }catch(Exception e)
                        {
                            Dlog.v(TAG, e.Message);
                        }
                    }
                    // Silences this player's audio on every exit from the loop.
                    audioPlayer.SetPlayerVolume(0);
                    try
                    {
                        await Task.WhenAll(pendingKeys);
                    }
                    catch(Exception e)
                    {
                        Dlog.v(TAG, e.Message);
                    }
                    return;
                }

            });

            // Looping restarts by calling Start without awaiting it; Start's Cancel clears
            // internalLooping and this method sets it again from the passed flag, so looping goes
            // on until Cancel comes from outside, and no stop event is posted between rounds.
            if (!internalLooping || tokenSource.IsCancellationRequested)
            {
                active = false;
                if (StoppedPlaying != null && effectHasKeys)
                {
                    StoppedPlaying();
                }

                if(!useRedEventBus){
                    EventBus.BusProvider.Instance.Post(new StoppedPlayingResource(FxID));
				} else {
                    RedEventBus.Instance.PublishAsync(new StoppedPlayingResource(FxID));
				}
            }
            else if (internalLooping && !tokenSource.IsCancellationRequested)
            {
                if (internalLooping)
                {
                        Start(FxID, startVolume, internalLooping, pan);
                }
            } 
            else if (tokenSource.IsCancellationRequested)
            {
                active = false;
                if(!useRedEventBus){
                    EventBus.BusProvider.Instance.Post(new StoppedPlayingResource(FxID));
                } else {
                    RedEventBus.Instance.PublishAsync(new StoppedPlayingResource(FxID));
                }
            }
        }

        float GetBrightnessMultiplier()
        {
            // A settings model takes precedence over BrightnessMultiplierFunc; with neither,
            // brightness is left unscaled.
            if (fxplayerSettingsModel != null)
            {
				return fxplayerSettingsModel.GetBrightnessMultiplier();
	        }
			else if (BrightnessMultiplierFunc != null)
			{
				return BrightnessMultiplierFunc();
	        }
			else
            {
				return 1;
                
			}
        }
        
        /// <summary>
        /// Keys run concurrently, so the target light, URL and light count are copied to locals
        /// before the first await, while previousAction, myLight and url stay shared between keys.
        /// </summary>
        public async Task playKey(FxKey currentKey, IAudioPlayer audioPlayer, HttpClient client)
        {
            int startTime = currentKey.keyTime;
            string currentAction = currentKey.action;

            // An empty action after g, a or 2 to 9 becomes r, so that key moves to a new random
            // light instead of the last target.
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
                // Random hue from 0 to 65534, since Next excludes its upper bound.
                currentKey.hue = random.Next(0, 65535);
            }

            if (currentAction.Equals("rrc") || currentAction.Equals("r"))
            {
                myLight = lightsModel.RandomLight;
                url = BridgeModel.getLightStateUrl(myLight);
            }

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
                // a targets allCommandMaxCount lights and a digit that many, e.g. 3 gives 3.
                bulbsToPlayCount = currentAction.Equals("a") ? allCommandMaxCount : Int32.Parse(currentAction);
            }
            else
            {
                bulbsToPlayCount = 1;
            }
            int keyBulbCount = bulbsToPlayCount;
            string keyLight = myLight;
            string keyUrl = url;

            // Scales the key's own fields, so the key object holds the scaled values afterwards.
            currentKey.bri = (int)(currentKey.bri * GetBrightnessMultiplier());
            currentKey.sat = (int)(currentKey.sat * SatMult);

            // Lateness of the key against progress, e.g. keyTime 1000 at progress 990 gives -10,
            // clamped to 1, and at progress 1003 gives 3; positive HTTP latency is then added.
            int delay = audioPlayer.GetProgressInMs() - startTime;

            if(delay < 1)
            {
                delay = 1;
            }

            if(DelayProviderHttp.HttpLatencyInMS > 0)
            {
                delay = delay + DelayProviderHttp.HttpLatencyInMS;
            }

            // A cancelled wait is only logged; the request is still sent.
            try
            {
                await Task.Delay(delay, stopToken);
            }
            catch(TaskCanceledException e)
            {
                Dlog.v(TAG, e.Message);
            }
            catch(Exception e)
            {
                Dlog.v(TAG, e.Message);
            }

            string turnOnCommand = "";

            // on:true is added for a light not yet recorded as on and for every g key, and the
            // light is then recorded as on, so later keys on it send only transition, brightness,
            // saturation and hue.
            if (!lightsModel.MapLightIsOn.ContainsKey(keyLight) ||
                lightsModel.MapLightIsOn[keyLight] == false ||
                currentAction.Equals("g"))
            {
                turnOnCommand = "\"on\":true, ";
                lightsModel.MapLightIsOn[keyLight] = true;
            }

            // E.g. with the light off: { "on":true, "transitiontime":4, "bri":200, "sat":254,
            // "hue":1000}.
            currentCommand = "{ " + turnOnCommand + "\"transitiontime\":" + currentKey.transitiontime + ", \"bri\":" + currentKey.bri + ", \"sat\":" + currentKey.sat + ", \"hue\":" + currentKey.hue + "}";
            var activeGroupID = lightsModel.GetActiveGroupID();
            // g goes to the active group only when a group ID is set; otherwise it takes the light
            // path with a count of 1.
            if (currentAction.Equals("g") && !activeGroupID.Equals(""))
            {
                String groupurl = BridgeModel.getGroupStateUrl(activeGroupID);
                await client.PutAsync(groupurl, new StringContent(currentCommand, Encoding.UTF8, "application/json"));
            }
            else
            {
                if (keyBulbCount == 1)
                {
                    await client.PutAsync(keyUrl, new StringContent(currentCommand, Encoding.UTF8, "application/json"));
                }
                else
                {
                    // Sends to the first lights of the randomized active list, capped at the
                    // count, e.g. 3 with 5 active lights sends to 3 and with 2 active sends to 2.
                    List<String> lightsToPlay = lightsModel.RandomizedActiveLights;
                    var lightsToPlayCount = lightsToPlay.Count <= keyBulbCount ? lightsToPlay.Count : keyBulbCount;
                    var puts = new List<Task>();
                    for (int i = 0; i < lightsToPlayCount; i++)
                    {
                        String url = BridgeModel.getLightStateUrl(lightsToPlay[i]);
                        puts.Add(client.PutAsync(url, new StringContent(currentCommand, Encoding.UTF8, "application/json")));
                    }
                    await Task.WhenAll(puts);
                }
            }

        }



    }
}
