/*
 * Plays a PresetData. Play takes pooled audio players for the background tracks, drives their
 * volumes from volume sources attached to a ticker, and starts an optional silent background
 * effect and an AutoPlayerPreset that picks weighted random effects through RandomNextFx. Each
 * volume is a product of the preset settings, any linked custom control, the sleep-timer
 * multiplier and the stop-fader multiplier, and all of these are read when a callback runs. Stop
 * fades out through a FadeOutTicker that is handed StopImmediately, which tears playback down and
 * returns the players to their pools. Destroy unregisters from both event buses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelnoVex.LibPortable.PresetEffectsPlayer.Data;
using MelnoVex.LibPortable.PresetEffectsPlayer.VolumeModifier;
using MelnoVex.LibPortable.FxPlayer;
using MelnoVex.LibPortable.FxPlayer.Events;
using MelnoVex.LibPortable.LightsModel;
using MelnoVex.LibPortable.AudioPlayer;
using MelnoVex.LibPortable.Ticker;
using MelnoVex.LibPortable.PresetEffectsPlayer.Events;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;


namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    public class PresetPlayer
    {
        public Dictionary<string, FxData> EffectsBankDictionary { get; private set; }
        public LightsModelGeneric LightsModel { get; private set; }

        private Random rnd = new Random();

        private FxPlayerSilent bgFxPlayerSilent;
        /// <summary>
        /// A single ticker drives the background volume sources and the stop fader. StopImmediately
        /// stops it and detaches everything.
        /// </summary>
        private TickerLoop ticker = new TickerLoop(20);

        /// <summary>
        /// Set by Play and not null from then on. StopImmediately does nothing while it is still
        /// null.
        /// </summary>
        private PresetData Data;




        private PresetSettings presetSettings;
        private AutoPlayerPreset autoPlayerEffectsLists;

        /// <summary>
        /// These are the players taken from AudioPool and GapplessAudioPool for the current preset.
        /// StopImmediately hands each one back to the pool it came from.
        /// </summary>
        private List<IAudioPlayer> mediaPlayers = new List<IAudioPlayer>();
        private List<IAudioPlayer> gapplessMediaPlayers = new List<IAudioPlayer>();

        private FxPlayerSoundPool fxPlayerSoundPool;

        public VolumeModifier.FadeOutTicker StopVolumeFader;
        /// <summary>
        /// Is 1 when no fade exists, and otherwise follows the fader as it runs, so all foreground
        /// and background volumes are scaled by the fade.
        /// </summary>
        private float stopVolumeFadeMultiplier
        {
            get
            {
                if (StopVolumeFader != null)
                { 
                    return StopVolumeFader.FadeVolumeModifier; 
                }
                else
                {
                    return 1.0f;
                }
            }
        }
        /// <summary>
        /// Set from sleep-timer events and reset to 1 at the start of each Play.
        /// </summary>
        private float sleepTimerVolumeFadeMultiplier = 1.0f;

        private bool playing = false;
        /// <summary>
        /// True between a faded Stop and the fader calling StopImmediately. During that time Play
        /// accepts the same preset ID again instead of ignoring it.
        /// </summary>
        private bool fadingOut = false;
        private string playingPresetId = "";
        public string OS = "";

        private EventTokenList eventTokens = new EventTokenList();

        public PresetPlayer(Dictionary<string, FxData> fxdict, LightsModelGeneric lightsModel, string fxListsFileType = "mp3", int initialDelay = 0)
        {
            this.EffectsBankDictionary = fxdict;
            this.LightsModel = lightsModel;

            // The silent player and the sound pool get separate brightness callbacks, so
            // background and foreground brightness can be scaled independently.
            this.bgFxPlayerSilent = new FxPlayerSilent(fxdict, lightsModel, provideBackgroundBrightsnessMultiplier);
            this.fxPlayerSoundPool = new FxPlayerSoundPool(3, fxdict, lightsModel, fxListsFileType);
            fxPlayerSoundPool.AttachBrightnessMethod(provideForegrounddBrightsnessMultiplier);

            this.autoPlayerEffectsLists = new AutoPlayerPreset(fxPlayerSoundPool);
            this.autoPlayerEffectsLists.InitialDelay = initialDelay;

            // The auto player calls these methods back each time, so later changes to
            // presetSettings take effect without re-wiring.
            this.autoPlayerEffectsLists.GetDelayMin = this.GetDelayMin;
            this.autoPlayerEffectsLists.GetDelayMax = this.GetDelayMax;
            this.autoPlayerEffectsLists.RandomNextFxProvider = this.RandomNextFx;
            this.autoPlayerEffectsLists.FxListVolumeMultiplier = this.GetFxListVolumeMultiplier;

            BusProvider.Instance.Register(this);

            // The token is kept so that Destroy can dispose of this subscription.
            eventTokens += RedEventBus.Instance.Subscribe<Events.CustomVolumeControlChanged>(this.OnEventCustomVolumeControlChanged);
        }

        [Subscribe]
        public void OnEvent(FxPlayerSoundPool_PlayingCountChanged e)
        {
            // The silent background player is switched on only while no foreground sound is
            // playing in the pool.
            if (e.count == 0)
            {
                bgFxPlayerSilent.SetPlayHttpState(true);
            }
            else
            {
                bgFxPlayerSilent.SetPlayHttpState(false);
            }
        }

        private float provideBackgroundBrightsnessMultiplier()
        {
            if (presetSettings != null)
            {
                return presetSettings.BrightnessBackgroundMult;
            }
            return 1;
        }

        private float provideForegrounddBrightsnessMultiplier()
        {
            if (presetSettings != null)
            {
                return presetSettings.BrightnessForegroundMult;
            }
            return 1;
        }

        /// <summary>
        /// These defaults of 20 and 40 apply only while no settings model is loaded.
        /// </summary>
        private float GetDelayMin()
        {
            if (presetSettings != null)
            {
                return presetSettings.GetDelayMin();
            }
            return 20;
        }

        private float GetDelayMax()
        {
            if (presetSettings != null)
            {
                return presetSettings.GetDelayMax();
            }
            return 40;
        }

        /// <summary>
        /// Multiplies the foreground setting, which becomes 0 when muted, by the custom control
        /// value and both fade multipliers. For example, 0.8 × 0.5 × 1 × 1 gives 0.4.
        /// </summary>
        private float GetFxListVolumeMultiplier(string customVolumeControlID)
        {
            float volumeFromPresetSettings = 1;
            float volumeFromCustomSetting = 1;

            if (presetSettings != null)
            {
                float myvolume = presetSettings.VolumeForegroundMult;
                if (presetSettings.VolumeMuted)
                {
                    myvolume = 0;
                }
                volumeFromPresetSettings = volumeFromPresetSettings * myvolume;
            }

            volumeFromCustomSetting = GetCustomVolumeControlValue(customVolumeControlID);

            return (volumeFromPresetSettings * volumeFromCustomSetting) * this.sleepTimerVolumeFadeMultiplier * this.stopVolumeFadeMultiplier;
        }

        /// <summary>
        /// An ID with no matching control gives 1, so it leaves the volume unchanged.
        /// </summary>
        private float GetCustomVolumeControlValue(string volumeControlID)
        {
            if (this.Data.VolumeControls.ContainsKey(volumeControlID))
            {
                return this.Data.VolumeControls[volumeControlID].CurrentVolume;
            }

            return 1.0f;
        }


        [Subscribe]
        public void OnEvent(SleepTimer.Events.UpdateSleepTimerNotification e)
        {
            long TimerLenght = 120000;// in ms;
            // The multiplier falls linearly over the last 120000 ms. For example, 60000 ms left
            // gives 0.5, and more than 120000 ms is clamped to 1.
            float normalizedValue = (float) e.timeLeftToFinishedInMs / TimerLenght;
            sleepTimerVolumeFadeMultiplier = ClampFloat(normalizedValue, 0, 1);
        }

        public static float ClampFloat(float value, float min, float max)
        {
            if (value < min)
            {
                return min;
            }

            if (value > max)
            {
                return max;
            }

            return value;
        }

        [Subscribe]
        public void OnEvent(PresetSettingsModelChangedEvent e)
        {
            // These changes are pushed to the auto player only while playing. Otherwise the next
            // Play picks the values up anyway.
            if (e.Property.Equals(PresetSettingsModelChangedEvent.VOLUMEFOREGROUNDMULT) 
                && playing
               )
            {
                autoPlayerEffectsLists.UpdateVolumeOnPlayingSample();
            }

            if (e.Property.Equals(PresetSettingsModelChangedEvent.DELAYPOSITION)
                && playing)
            {
                autoPlayerEffectsLists.UpdateOccurrence();
            }
        }

        public void OnEventCustomVolumeControlChanged(Events.CustomVolumeControlChanged e)
        {
            if(playing)
            {
                autoPlayerEffectsLists.UpdateVolumeOnPlayingSample();
            }
        }


        private NextFxToPlay RandomNextFx()
        {
            // Returned unchanged when no data is loaded or no list has a positive weight.
            NextFxToPlay retValue = new NextFxToPlay();

            Dlog.s("RN1");
            if (Data != null)
            {
                if (Data.ListWeightsArray.Count > 0)
                {
                    Dlog.s("RN2");

                    Dlog.s("RN2-1");
                    Dlog.v("this.Data", this.Data);

                    // The index is drawn uniformly over the expanded weight array, which makes the
                    // choice of list weighted.
                    int randIndex = rnd.Next(Data.ListWeightsArray.Count);

                    Dlog.v("this.Data.ListWeightsArray.Count", Data.ListWeightsArray.Count);
                    Dlog.v("randIndex", randIndex);

                    Dlog.s("RN2-2");
                    int fxListIndex = Data.ListWeightsArray[randIndex];
                    Dlog.s("RN2-3");
                    FxListDescription fxList = Data.FxLists[fxListIndex];
                    Dlog.s("RN6");
                    retValue.FxID = fxList.GetRandomFx();
                    retValue.PlayVolume = fxList.GetRandomVolume();
                    retValue.Pan = fxList.GetRandomPan();

                    Dlog.s("RN12");
                    if (fxList.LinkToVolumeControl)
                    {
                        // The link is set only when the control really exists, so a list pointing
                        // at an unknown ID plays without a link.
                        if (Data.VolumeControls.ContainsKey(fxList.VolumeControlID))
                        {
                            retValue.LinkToVolumeControl = true;
                            retValue.VolumeControlID = fxList.VolumeControlID;
                        }
                    }
                    Dlog.s("RN25");
                }
            }

            return retValue;
        }


        public async Task Play(PresetData presetData, string PresetID)
        {
            Dlog.s("Play in PresetPlayer");
            sleepTimerVolumeFadeMultiplier = 1.0f;

            // A repeat request for the preset that is already playing is ignored, unless that
            // preset is fading out.
            if (playing && !fadingOut && playingPresetId.Equals(PresetID))
            {
                Dlog.s("Return, dit zijn we al aan het spelen");
                return;
            }

            if (playing)
            {
                // Any other preset is torn down without a fade before the new one takes over the
                // players and the ticker.
                StopImmediately();
            }

            playing = true;
            playingPresetId = PresetID;

            this.Data = presetData;

            mediaPlayers.Clear();
            gapplessMediaPlayers.Clear();

            // Assigned before the volume callbacks are made, because they read this field each
            // time they run.
            presetSettings = presetData.UserSettings;
            Dlog.s("PresetPlayer A");
            for (int i = 0; i < this.Data.BackgroundTracks.Count; i++)
            {
                var BgTrack = this.Data.BackgroundTracks[i];
                // Declared inside the loop, so each callback holds its own track's player.
                IAudioPlayer audioPlayer;

                if (BgTrack.UseGapplessAudioPlayback)
                {
                    audioPlayer = GapplessAudioPool.Instance.GetAudioPlayer();
                    gapplessMediaPlayers.Add(audioPlayer);
                }
                else
                {
                    audioPlayer = AudioPool.Instance.GetAudioPlayer();
                    mediaPlayers.Add(audioPlayer);
                }

                audioPlayer.SetExtensionType(BgTrack.ExtensionType);

                if (BgTrack.UsesPerlinVolume)
                {
                    BgTrack.PerlinVolume.UpdateAction =
                        ((float calculatedPerlineVolume) =>
                        {
                            // The background setting is multiplied by the Perlin value, becomes 0
                            // when muted, and is then scaled by both fade multipliers and any
                            // linked control. For example, 0.5 × 0.6 with a sleep multiplier of
                            // 0.5 gives 0.15.
                            float myVol = presetSettings.VolumeBackgroundMult * calculatedPerlineVolume;
                            if (presetSettings.VolumeMuted)
                            {
                                myVol = 0;
                            }

                            myVol = myVol * this.sleepTimerVolumeFadeMultiplier * this.stopVolumeFadeMultiplier;

                            if (BgTrack.LinkToVolumeControl)
                            {
                                myVol *= GetCustomVolumeControlValue(BgTrack.VolumeControlID);
                            }
                            
                            audioPlayer.SetPlayerVolume(myVol);
                            return;
                        });

                    ticker.Attach(BgTrack.PerlinVolume);
                }
                Dlog.s("PresetPlayer Na uses perlin");

                if (BgTrack.UsesFixedVolume)
                {
                    // Works the same as the Perlin callback, but the base value is the track's
                    // fixed volume.
                    BgTrack.FixedVolume.UpdateAction =
                        ((float fixedVolume) =>
                        {
                            float myVol = presetSettings.VolumeBackgroundMult * fixedVolume;
                            if (presetSettings.VolumeMuted)
                            {
                                myVol = 0;
                            }

                            myVol = myVol * this.sleepTimerVolumeFadeMultiplier * this.stopVolumeFadeMultiplier;
                            
                            if (BgTrack.LinkToVolumeControl)
                            {
                                myVol *= GetCustomVolumeControlValue(BgTrack.VolumeControlID);
                            }

                            audioPlayer.SetPlayerVolume(myVol);
                            return;
                        });

                    ticker.Attach(BgTrack.FixedVolume);
                }
                Dlog.s("PresetPlayer Na Fixed");

                audioPlayer.SetLooping(BgTrack.Looping);
                audioPlayer.PlaySample(BgTrack.ResourceFileName);

                audioPlayer.SetLooping(BgTrack.Looping);
            }

            Dlog.v(" # # # gapplessMediaPlayers count", gapplessMediaPlayers.Count);
            Dlog.v(" # # # mediaPlayers count", mediaPlayers.Count);

            string tempSilentBackgroundEffect = this.Data.BackgroundSilentEffectResourceName;
            if (EffectsBankDictionary.ContainsKey(tempSilentBackgroundEffect))
            {
                bgFxPlayerSilent.Start(tempSilentBackgroundEffect, true);
            }

            // Foreground effects start only if at least one list has a positive weight.
            if (this.Data.ListWeightsArray.Count > 0)
            {
                autoPlayerEffectsLists.Start();
            }

            // A new fader is made for each Play. When its fade finishes it is given
            // StopImmediately to call.
            StopVolumeFader = new FadeOutTicker(0.1f, StopImmediately);
            ticker.Attach(StopVolumeFader);

            
            BusProvider.Instance.Post(new PresetStartedPlaying(PresetID));

            // The task returned by Play completes only when the task from ticker.Start completes.
            await ticker.Start();
            Dlog.v("PresetPlayer", "-> end of Play() method");
        }


        public void Stop()
        {
            // When a fader exists, the stop fades out and the teardown is left to the fader's
            // callback. Without a fader, the preset stops at once.
            if (StopVolumeFader != null && playing)
            {
                StopVolumeFader.StartToFade();
                fadingOut = true;
            }
            else if (playing)
            {
                StopImmediately();
            }
            
            BusProvider.Instance.Post(new PresetStoppedPlaying(playingPresetId));
        }


        public void StopImmediately()
        {
            Dlog.v("PresetPlayer", "Stop()");
            // These are cleared before the null check, so a half-finished fade is always
            // abandoned.
            StopVolumeFader = null;
            fadingOut = false;

            if (this.Data == null)
            {
                return;
            }

            autoPlayerEffectsLists.Stop();
            fxPlayerSoundPool.Stop();
            bgFxPlayerSilent.Cancel();

            ticker.Stop();
            ticker.DetachAll();

            // Cleans up the connections of each track's volume source.
            foreach (var Track in this.Data.BackgroundTracks)
            {
                Track.CleanUpConnections();
            }

            for (int i = 0; i < gapplessMediaPlayers.Count; i++)
            {
                gapplessMediaPlayers[i].Stop();
                var audioplayer = gapplessMediaPlayers[i];
                GapplessAudioPool.Instance.PutAudioPlayer(audioplayer);
            }

            gapplessMediaPlayers.Clear();

            for (int i = 0; i < mediaPlayers.Count; i++)
            {
                mediaPlayers[i].Stop();
                var audioplayer = mediaPlayers[i];
                AudioPool.Instance.PutAudioPlayer(audioplayer);
            }

            // After the players are handed back, both pools are told to stop all their players.
            AudioPool.Instance.StopAll();
            GapplessAudioPool.Instance.StopAll();

            mediaPlayers.Clear();

            playing = false;
            
            BusProvider.Instance.Post(new PresetStoppedPlaying(playingPresetId));
        }

        public void Destroy()
        {
            // Playback stops before the handlers are unregistered, and then the subscription token
            // is disposed.
            StopImmediately();
            BusProvider.Instance.Unregister(this);
            eventTokens.Dispose();
        }
    }
}
