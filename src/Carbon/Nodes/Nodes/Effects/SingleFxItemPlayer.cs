using System;
using System.Collections.Generic;
using Carbon.Nodes.Light;
using Carbon.Nodes.Nodes.Effects.Data;
using CoreSharedLibraryv2.AudioPlayer;
using MelnoVex.LibPortable.AudioPlayerCarbon;
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.Data;
using Newtonsoft.Json;

namespace Carbon.Nodes.Nodes.Effects
{
    /// <summary>
    /// Plays one effect of a pool: its sound on the audio player it is given and its light keys,
    /// each sent to NodeLightPlatform when the sound reaches the key's time. The start volume and
    /// pan are drawn once from the item's ranges and then follow the player node's volume and
    /// panning.
    /// </summary>
    public class SingleFxItemPlayer
    {
        static string TAG = "SingleFxItemPlayer";
        static Random random = new Random();

        /// <summary>
        /// Reads a text file (an effect's light keys) by its path; the host sets it, on Android to
        /// read from the assets.
        /// </summary>
        public static Func<string, string> GetTextStreamFunc;

        /// <summary>
        /// Keys due within this many ms are sent ahead with the rest as delay, to cover the time a
        /// light command takes.
        /// </summary>
        const int lightCmdExecutionDelay = 54;

        FxPoolItem fxItem;
        IAudioPlayerCarbon audioPlayer;
        int solutionIndex;
        int priority;
        FxFileData fxData = new FxFileData();
        int keyPos;
        bool completed;
        float startVolume;
        float startPanning;
        float briMult = 1;
        int overrideColor = -1;
        bool overrideOnState = true;
        bool allowOverrideColor = true;

        public SingleFxItemPlayer(FxPoolItem fxItem, float volume, float panning, IAudioPlayerCarbon audioPlayer, int solutionIndex)
        {
            this.fxItem = fxItem;
            this.audioPlayer = audioPlayer;
            this.solutionIndex = solutionIndex;
            startVolume = between(fxItem.VolumeStartMin, fxItem.VolumeStartMax);
            startPanning = between(fxItem.PanStartMin, fxItem.PanStartMax);
            Volume = volume * startVolume;
            audioPlayer.OnComplete = () => completed = true;
        }

        /// <summary>
        /// The volume the sound plays at: the node's volume times the drawn start volume.
        /// </summary>
        public float Volume { get; private set; }

        /// <summary>
        /// Stands for this effect in NodeLightPlatform's list of playing effect files; its Priority
        /// decides which commands may still reach the lights while it plays.
        /// </summary>
        public LightCmd FxFilePriorityCmd { get; private set; }

        public bool AudioPlayerCompleted => completed;

        /// <summary>
        /// Sets the priority of the effect's commands and loads its light keys: from FxFilePath
        /// through GetTextStreamFunc when a path is given, else the inline fxFileData.
        /// </summary>
        public void Init(int priority)
        {
            this.priority = priority;
            FxFilePriorityCmd = new LightCmd { Priority = priority };

            if (!string.IsNullOrEmpty(fxItem.FxFilePath) && GetTextStreamFunc != null)
            {
                try
                {
                    fxData = JsonConvert.DeserializeObject<FxFileData>(GetTextStreamFunc(fxItem.FxFilePath));
                }
                catch (Exception e)
                {
                    Dlog.v(TAG, e.Message);
                }
            }
            else if (fxItem.fxFileData != null)
            {
                fxData = fxItem.fxFileData;
            }
            if (fxData == null || fxData.Keys == null)
                fxData = new FxFileData();
        }

        public long FxLengthInMs()
        {
            return (long)(audioPlayer.GetSampleLengthInSeconds() * 1000);
        }

        /// <summary>
        /// Starts the sound and returns its BASS stream, or 0 for another kind of player. A BASS
        /// sound that could not be opened counts as finished at once.
        /// </summary>
        public int Play(float volume, float panning, float briMult, int overrideColor, bool overrideOnState, bool allowOverrideColor)
        {
            keyPos = 0;
            audioPlayer.SetLooping(false);
            applySettings(volume, panning, briMult, overrideColor, overrideOnState, allowOverrideColor);
            audioPlayer.PlaySample(fxItem.FilePath);

            int stream = audioPlayer is IBassAudioPlayerCarbon ? ((IBassAudioPlayerCarbon)audioPlayer).Stream : 0;
            if (audioPlayer is IBassAudioPlayerCarbon && stream == 0)
                completed = true;
            return stream;
        }

        public void Update(float volume, float panning, float briMult, int overrideColor, bool overrideOnState, bool allowOverrideColor)
        {
            applySettings(volume, panning, briMult, overrideColor, overrideOnState, allowOverrideColor);
            playKeys();
        }

        public void Destroy()
        {
            audioPlayer.Stop();
            completed = true;
        }

        private void applySettings(float volume, float panning, float briMult, int overrideColor, bool overrideOnState, bool allowOverrideColor)
        {
            this.briMult = briMult;
            this.overrideColor = overrideColor;
            this.overrideOnState = overrideOnState;
            this.allowOverrideColor = allowOverrideColor;

            Volume = volume * startVolume;
            audioPlayer.SetPlayerVolume(Volume);
            float pan = panning + startPanning;
            audioPlayer.SetPanning(pan < -1 ? -1 : (pan > 1 ? 1 : pan));
        }

        /// <summary>
        /// Sends every key that is due within the execution delay, with the time left as its
        /// delay. Keys whose time has already passed are dropped.
        /// </summary>
        private void playKeys()
        {
            List<FxFileKey> keys = fxData.Keys;
            int progress = audioPlayer.GetProgressInMs();

            while (keyPos < keys.Count)
            {
                FxFileKey key = keys[keyPos];
                int timeDiff = key.KeyTime - progress;
                if (timeDiff >= lightCmdExecutionDelay)
                    return;

                keyPos++;
                if (timeDiff < 0)
                {
                    Dlog.v("Skip", "key");
                    continue;
                }

                NodeLightPlatform.ExecuteLightCmd(keyCommand(key, timeDiff), solutionIndex);
            }
        }

        /// <summary>
        /// The key as a command at this effect's priority. Brightness is scaled by BriFxMult; with
        /// an override colour allowed and set (not -1), the parts the key marks (OverrideH, S, B)
        /// are taken from that colour; the on/off state is sent only when both the node and the
        /// key override it.
        /// </summary>
        private LightCmd keyCommand(FxFileKey key, int delay)
        {
            var cmd = new LightCmd(key, false)
            {
                Priority = priority,
                LifeSpan = 0,
                DelayInMs = delay
            };

            if (cmd.Bri.HasValue)
                cmd.Bri = cmd.Bri.Value * briMult;

            if (allowOverrideColor && overrideColor != -1 && key.EnableOverrides)
            {
                if (key.OverrideH) cmd.Hue = AColor.hue(overrideColor) * 360f;
                if (key.OverrideS) cmd.Sat = AColor.saturation(overrideColor);
                if (key.OverrideB) cmd.Bri = AColor.brightness(overrideColor) * briMult;
            }

            if (!overrideOnState || !key.OverrideOnState)
                cmd.On = null;

            return cmd;
        }

        private static float between(float min, float max)
        {
            return min + (float)random.NextDouble() * (max - min);
        }
    }
}
