/*
 * Plays one audio sample at a time through the shared BassMixer. PlaySample frees any previous
 * channel and, once per instance, moves BASS onto the system default output device. It then builds
 * a decoding tempo stream through the static GetStreamFunc, applies the stored volume and looping,
 * adds the channel to the mixer and registers an end sync. The Stream handle is the state every
 * other member checks; 0 means no channel, and several queries then return 0 or false.
 * AudioPlayingCounter.SamplesPlayingCount goes up when a channel is added, and down on Stop or
 * Pause while playing or when a non-looping channel ends.
 */
using System;
using System.Collections.Generic;
using CoreSharedLibrary.Environment;
using ManagedBass;
using ManagedBass.Fx;
using ManagedBass.Mix;
using MelnoVex.LibPortable.AudioPlayerCarbon;
using MelnoVex.LibPortable.Debug;
using CoreSharedLibraryv2.AudioPlayer;

namespace CoreSharedLibrary.AudioPlayer
{
    public class BassAudioPlayer : IBassAudioPlayerCarbon
    {
        private static string TAG = "BassAudioPlayer";

        private int _stream;
        /// <summary>
        /// Every assignment through the property raises OnStreamChanged, including the 0 set after
        /// a failure in PlaySample; writing _stream directly skips the event.
        /// </summary>
        public int Stream
        {
            get
            {
                return _stream;
            }
            set
            {
                _stream = value;
                OnStreamChanged?.Invoke();
            }
        }
        /// <summary>
        /// Defaults to the BassMixer singleton; each new channel is added to whatever mixer this
        /// holds when PlaySample runs.
        /// </summary>
        private BassMixer mixer = BassMixer.Instance;
        public BassMixer Mixer { get => mixer; set => mixer = value; }
        public string FilePath { get; private set; }
        private bool mixed = true;
        public List<double> nextBeats = new List<double>();
        private string fileExtension = "mp3";
        private float volume = 1f;
        public bool nextBeatPlease = true;
        private double prevBeatPos;
        private float bpm;
        public bool isBeat;
        private float pan;
        private double nextBeatOnProgress;
        private bool loopState;
        public Action OnComplete { get; set; }
        public Action OnStreamChanged { get; set; }

        /// <summary>
        /// Shared by every instance. The first constructed player fills it with GetStream only when
        /// it is still null, so a delegate assigned beforehand is kept and used by all players to
        /// turn a path and loop flag into a channel handle.
        /// </summary>
        public static Func<string, bool, int> GetStreamFunc = null;
        private int curAudioDevice;

        public BassAudioPlayer()
        {
            if (GetStreamFunc == null)
            {
                GetStreamFunc = GetStream;
            }
        }

        public IAudioPlayerCarbon GetNewInstance()
        {
            return new BassAudioPlayer();
        }

        public float GetPlayerVolume()
        {
           return volume;
        }
        public float GetPlayerPanning()
        {
            return pan;
        }

        /// <summary>
        /// Converts the byte position to seconds, then truncates to whole ms: a position of 2.5004
        /// s gives 2500.
        /// </summary>
        public int GetProgressInMs()
        {
            if (Stream != 0)
            {
                long progressPosition = Bass.ChannelGetPosition(Stream);
                return (int)(Bass.ChannelBytes2Seconds(Stream, progressPosition) * 1000);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// True only when BASS reports the channel as playing and the mixer pause flag set by Pause
        /// is absent.
        /// </summary>
        public bool IsPlaying()
        {
            if(Stream != 0)
            return  Bass.ChannelIsActive(Stream).Equals(PlaybackState.Playing) && !BassMix.ChannelHasFlag(Stream, BassFlags.MixerChanPause);
            return false;
        }
        /// <summary>
        /// Set after the first device scan, so later PlaySample calls on this instance skip the
        /// scan.
        /// </summary>
        public bool InitDeviceDone { get; private set; }
        public void PlaySample(string filePath)
        {
            Dlog.s($"FilePath {filePath}");
            
            FilePath = filePath;

            if (Stream != 0)
            {
                // Writes the field directly, so OnStreamChanged is not raised. The previous
                // channel is stopped and freed first.
                Stop();
                Bass.StreamFree(_stream);
                _stream = 0;
            }
            

            try
            {
                if (!InitDeviceDone)
                {
                    curAudioDevice = -1;
                    DeviceInfo deviceInfo;
                    // Walks BASS devices until GetDeviceInfo fails. On the default device the scan
                    // stops if BASS already uses it; otherwise BASS is freed, reinitialised there
                    // and the index recorded. curAudioDevice stays -1 when the default was already
                    // current.
                    for (int _count = 0; Bass.GetDeviceInfo(_count, out deviceInfo); _count++)
                    {
                        if (deviceInfo.IsDefault)
                        {
                            if (_count == Bass.CurrentDevice)
                                break;

                            Console.WriteLine(deviceInfo.Name);
                            Bass.Free();
                            Bass.Init(_count);
                            curAudioDevice = _count;
                        }
                    }
                    InitDeviceDone = true;
                }

                // Built with the current loopState. SetLooping also sets the Loop flag on the
                // handle, and SetPlayerVolume pushes the stored volume, so values set before
                // loading take effect.
                Stream = GetStreamFunc(filePath, loopState);
                SetPlayerVolume(volume);
                SetLooping(loopState);

                if (Stream != 0)
                {
                    // Only a nonzero handle is added to the mixer and counted; a 0 from
                    // GetStreamFunc leaves the counter unchanged.
                    mixer.AddChannel(Stream);
                    AudioPlayingCounter.SamplesPlayingCount++;
                    Dlog.s($"audioPlayer CreateStream!!");
                    Dlog.s($"Count-> {AudioPlayingCounter.SamplesPlayingCount}");
                    // BassMix.ChannelSetSync attaches the sync to the channel as a mixer source,
                    // so SampleFinished runs when the mixer reaches its end.
                    int handle = BassMix.ChannelSetSync(Stream, SyncFlags.End, 0, SampleFinished);
                    Dlog.s($"Na ChannelSetSync");

                }
                else
                {
                    Dlog.s("stream is 0!!!!!!");
                }
            }
            catch (Exception e)
            {
                // A failure anywhere in the try resets the handle through the property, raising
                // OnStreamChanged, and logs BASS's last error code.
                Stream = 0;
                Dlog.v("LastError", Bass.LastError);
                //Called when you got an error creating the stream
                Dlog.v(TAG, e.Message);
            }
        }

        //Callback method when the sample has finished playing
        void SampleFinished(int Handle, int Channel, int Data, IntPtr User)
        {
            // OnComplete runs for every end event. The counter is lowered only when not looping,
            // since a looping channel carries on.
            OnComplete?.Invoke();
            if (!loopState)
            {
                AudioPlayingCounter.SamplesPlayingCount--;
            }
        }

        /// <summary>
        /// Creates a decoding stream from AppEnvironment.AudioPath joined to filePath, adding Loop
        /// when asked, and wraps it in a BASS_FX tempo stream. Decode lets the mixer pull the data,
        /// and FxFreeSource makes freeing the tempo handle also free the source stream.
        /// </summary>
        public static int GetStream(string filePath, bool loopState)
        {
            Dlog.v("filePath", filePath);
            BassFlags mbassFlag = loopState ? BassFlags.Decode | BassFlags.Loop : BassFlags.Decode;
            Dlog.v("Appel", "ei");
            int streamWithOutTempo = Bass.CreateStream(AppEnvironment.AudioPath + filePath, 0L, 0, mbassFlag);
            var tempoHandle = BassFx.TempoCreate(streamWithOutTempo, BassFlags.Decode | BassFlags.FxFreeSource);
            return tempoHandle;
        }

        public void SetExtensionType(string type)
        {
            fileExtension = type;
        }

        public void SetLooping(bool state)
        {
            // Stored before the zero check, so calling this before PlaySample still decides
            // whether the next stream loops.
            loopState = state;
            if (Stream == 0) { return; }
            // ChannelFlags takes new flags and a mask. With mask Loop, passing Loop sets that bit
            // and Default clears it, leaving other flags alone.
            if (state)
            {
                Bass.ChannelFlags(Stream, BassFlags.Loop, BassFlags.Loop);
            }
            else
            {
                Bass.ChannelFlags(Stream, BassFlags.Default, BassFlags.Loop);
            }
        }

        /// <summary>
        /// Stored even without a channel; when one exists it is applied as the Pan attribute, where
        /// -1 is full left and 1 full right.
        /// </summary>
        public void SetPanning(float pan)
        {
            this.pan = pan;
            if (Stream != 0)
            {
                Bass.ChannelSetAttribute(Stream, ChannelAttribute.Pan, pan);
            }
        }

        public void SetPlayerVolume(float volume)
        {
            this.volume = volume;
            if (Stream != 0)
            {
                Bass.ChannelSetAttribute(Stream, ChannelAttribute.Volume, volume);
            }
        }
        /// <summary>
        /// The counter is lowered only if the channel was playing, so stopping a paused or already
        /// stopped channel does not subtract twice.
        /// </summary>
        public void Stop()
        {
            if (Stream != 0)
            {
                if (IsPlaying())
                {
                    AudioPlayingCounter.SamplesPlayingCount--;
                }
                Bass.ChannelStop(Stream);
            }
        }

        /// <summary>
        /// Only stops; the handle is freed later, when PlaySample loads the next sample.
        /// </summary>
        public void StopAndRelease()
        {
            Stop();
        }

        /// <summary>
        /// Peak level of the mixer source channel, scaled to 0..1 by LouderChannel.
        /// </summary>
        public float GetNormalizedLevels()
        {
            if(Stream == 0)
            {
                return 0;
            }
            return LouderChannel(BassMix.ChannelGetLevel(Stream));
        }

        /// <summary>
        /// A level as BASS packs it, left in the low word and right in the high word (-1 on error),
        /// as the louder channel over 32768: 0x40004000 gives 0x4000 per channel, so 0.5.
        /// </summary>
        internal static float LouderChannel(int level)
        {
            if (level == -1)
            {
                return 0;
            }
            return Math.Max(level & 0xffff, (level >> 16) & 0xffff) / 32768f;
        }

        /// <summary>
        /// Asks BassMix for one mono RMS value over the last 0.05 s and turns it into dB with
        /// 20·log10: 0.5 gives about -6.02 and 1 gives 0. Silence, or a read that leaves the array
        /// at 0, returns -1000.
        /// </summary>
        public float GetDecibelLevels()
        {
            float[] level = new float[1];
            BassMix.ChannelGetLevel(Stream, level, 0.05f, LevelRetrievalFlags.Mono | LevelRetrievalFlags.RMS);
            return (float)((level[0] > 0f) ? (20.0 * Math.Log10(level[0])) : (-1000.0));
        }

        /// <summary>
        /// Registers a BPM callback on a 1 s period with the default BPM range and the doubled-BPM
        /// flag, plus a beat callback; isBeat records whether the BPM callback was set. The BPM
        /// arrives later in HandleBPMProcedure.
        /// </summary>
        public void GetBeatBPM()
        {


           isBeat = BassFx.BPMCallbackSet(Stream, HandleBPMProcedure, 1, 0, BassFlags.FXBpmMult2, IntPtr.Zero);
           BassFx.BPMBeatCallbackSet(Stream, BeatPosition);
        }

        private void BeatPosition(int Channel, double BeatPosition, IntPtr User)
        {
            Dlog.v("BeatPosition", BeatPosition);
        }

        /// <summary>
        /// First entry of nextBeats, or 0 when the list is empty.
        /// </summary>
        public double NextBeatOnMS()
        {
            if (nextBeats.Count > 0)
            {
                return nextBeats[0];
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Packs a into the low 16 bits and b into the high 16 bits. The masks stop a negative
        /// short from filling the high word: MAKELONG(1, 2) is 0x00020001 and MAKELONG(-1, 0) is
        /// 0x0000FFFF.
        /// </summary>
        public static int MAKELONG(short a, short b)
        {
            return (a & 0xffff) | (b & 0xffff) << 16;
        }

        /// <summary>
        /// Runs on the BPM callback and only stores the value; GetBPM returns 0 until it first
        /// fires.
        /// </summary>
        private void HandleBPMProcedure(int Channel, float BPM, IntPtr User)
        {
            bpm = BPM;
            Dlog.s($"BPM: {bpm}");
        }

        public float GetBPM()
        {
            return bpm;
        }

        /// <summary>
        /// Takes the larger of the length BASS derives from the byte length and
        /// AssetHack.GetLengthInSeconds(FilePath): 3.9 s from BASS and 4.2 s from AssetHack give
        /// 4.2. With no channel it logs and returns 0.
        /// </summary>
        public double GetSampleLengthInSeconds()
        {
            if(Stream == 0)
            {
                Dlog.s($"Length -> stream is 0");
                Console.WriteLine(FilePath);
                return 0;
            }
            var bytes = Bass.ChannelGetLength(Stream, PositionFlags.Bytes);
            var reuslt = Bass.ChannelBytes2Seconds(Stream, bytes);
            var correctLength = AssetHack.GetLengthInSeconds(FilePath);
            Dlog.v("lengthFix", correctLength);
            if(correctLength > reuslt)
            {
                reuslt = correctLength;
            }
            if (reuslt <= 0)
                Dlog.v("Sample Length", "0");
            return reuslt;
        }

        /// <summary>
        /// Same conversion as GetProgressInMs, but kept as fractional seconds.
        /// </summary>
        public double GetProgressInSeconds()
        {
            if(Stream == 0)
            {
                return 0;
            }
            var bytes = Bass.ChannelGetPosition(Stream, PositionFlags.Bytes);
            return Bass.ChannelBytes2Seconds(Stream, bytes);
        }

        /// <summary>
        /// FFT512 returns 256 values, half the FFT size, which the array length matches.
        /// </summary>
        public float[] GetFFT512()
        {
            float[] data = new float[256];
            BassMix.ChannelGetData(Stream, data, (int)DataFlags.FFT512);
            return data;
        }

        /// <summary>
        /// FFT256 returns 128 values, half the FFT size.
        /// </summary>
        public float[] GetFFT256()
        {
            float[] data = new float[128];
            BassMix.ChannelGetData(Stream, data, (int)DataFlags.FFT256);
            return data;
        }

        public bool IsLoopingActive()
        {
            return loopState;
        }

        /// <summary>
        /// Pauses through the mixer flag rather than stopping the channel, so the position is kept.
        /// IsPlaying then reports false, and a later Stop does not lower the counter again.
        /// </summary>
        public void Pause()
        {
            if(Stream != 0 && IsPlaying())
            {
                BassMix.ChannelFlags(Stream, BassFlags.MixerChanPause, BassFlags.MixerChanPause);
                AudioPlayingCounter.SamplesPlayingCount--;
            }
        }

        /// <summary>
        /// Milliseconds become seconds as a double before BASS converts them to bytes: 1500 becomes
        /// 1.5 s.
        /// </summary>
        public void SetProgressInMs(long progressInMs)
        {
            if (Stream == 0)
            {
                return;
            }
            long bytesPosition = Bass.ChannelSeconds2Bytes(Stream, progressInMs / 1000.0);
             Bass.ChannelSetPosition(Stream, bytesPosition);
        }

        /// <summary>
        /// Slides the Volume attribute to 0 over fadeTime ms. The volume field is left as it was,
        /// so GetPlayerVolume still reports the old value.
        /// </summary>
        public void FadeOut(int fadeTime)
        {
            Dlog.s("Fade out called in bassaudioplayer");
                Bass.ChannelSlideAttribute(Stream, ChannelAttribute.Volume, 0, fadeTime,false);
        }

        public void FadeIn(int fadeInTime)
        {
            // The volume drops to 0 at once and then slides to 1 over fadeInTime ms. The
            // fade always ends at 1, not at the stored volume.
            Bass.ChannelSetAttribute(Stream, ChannelAttribute.Volume, 0);
            Bass.ChannelSlideAttribute(Stream, ChannelAttribute.Volume, 1, fadeInTime,false);
        }

    }
}
