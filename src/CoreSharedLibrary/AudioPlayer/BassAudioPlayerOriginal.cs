/*
 * Plays one audio sample at a time through the shared BassMixer. On each PlaySample it frees any
 * previous channel and rescans BASS devices, reinitialising on the system default when BASS is not
 * already using it. It then builds a decoding tempo stream through the static GetStreamFunc and
 * applies the stored volume and looping. Finally it assigns the channel to the recorded device,
 * adds it to the mixer and registers an end sync. Every other member works on the Stream handle,
 * where 0 means no channel. AudioPlayingCounter.SamplesPlayingCount rises when a channel is added
 * and falls on Stop or Pause while playing, or at the end of a non-looping channel.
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
    public class BassAudioPlayerOriginal : IBassAudioPlayerCarbon
    {
        private static string TAG = "BassAudioPlayerOriginal";

        private int _stream;
        /// <summary>
        /// Each set raises OnStreamChanged, so PlaySample raises it once when clearing the old
        /// handle and again when assigning the new one.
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
        /// Defaults to the BassMixer singleton; new channels go to whichever mixer this holds at
        /// PlaySample time.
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
        /// Static to this class alone. The first constructor call sets it to GetStream only if it
        /// is still null, so a delegate assigned earlier is kept for all instances.
        /// </summary>
        public static Func<string, bool, int> GetStreamFunc = null;

        public BassAudioPlayerOriginal()
        {
            if (GetStreamFunc == null)
            {
                GetStreamFunc = GetStream;
            }
        }

        public IAudioPlayerCarbon GetNewInstance()
        {
            return new BassAudioPlayerOriginal();
        }

        public float GetPlayerVolume()
        {
           return volume;
        }
        public float GetPlayerPanning()
        {
            return pan;
        }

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

        public bool IsPlaying()
        {
            // Playing means BASS reports the channel active and the mixer pause flag is not set.
            if(Stream != 0)
            return  Bass.ChannelIsActive(Stream).Equals(PlaybackState.Playing) && !BassMix.ChannelHasFlag(Stream, BassFlags.MixerChanPause);
            return false;
        }

        public void PlaySample(string filePath)
        {
            Dlog.s($"FilePath {filePath}");
            
            FilePath = filePath;

            if (Stream != 0)
            {
                // A previous stream is freed and the handle set to 0, which raises
                // OnStreamChanged before the new stream exists.
                StopAndRelease();
                Stream = 0;
            }

            try
            {
                DeviceInfo deviceInfo;
                int curAudioDevice = -1;
                // Runs on every PlaySample. For the default device, the scan stops if BASS is
                // already on it; otherwise BASS is freed, reinitialised there and the index kept.
                // curAudioDevice is -1 when no switch happened.
                for(int _count = 0; Bass.GetDeviceInfo(_count, out deviceInfo); _count++)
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

                // Loop state goes into stream creation and is set again on the handle right after,
                // together with the stored volume.
                Stream = GetStreamFunc(filePath, loopState);
                SetPlayerVolume(volume);
                SetLooping(loopState);
                if(Stream != 0)
                {
                    // Moves the channel to the device index found by the scan before it is added
                    // to the mixer and counted.
                    Bass.ChannelSetDevice(Stream, curAudioDevice);
                    mixer.AddChannel(Stream);
                    AudioPlayingCounter.SamplesPlayingCount++;
                    Dlog.s($"audioPlayer CreateStream!!");
                    Dlog.s($"Count-> {AudioPlayingCounter.SamplesPlayingCount}");
                    // The end sync goes through BassMix, so SampleFinished is called when the
                    // mixer source reaches its end.
                    int handle = BassMix.ChannelSetSync(Stream, SyncFlags.End, 0, SampleFinished);
                }
                else
                {
                    Dlog.s("stream is 0!!!!!!");
                }
            }
            catch (Exception e)
            {
                // Any exception clears the handle through the property and logs BASS's last error
                // along with the message.
                Stream = 0;
                Dlog.v("LastError", Bass.LastError);
                //Called when you got an error creating the stream
                Dlog.v(TAG, e.Message);
            }
        }

        //Callback method when the sample has finished playing
        void SampleFinished(int Handle, int Channel, int Data, IntPtr User)
        {
            // Calls OnComplete at each end; the counter goes down only for non-looping channels.
            OnComplete?.Invoke();
            if (!loopState)
            {
                AudioPlayingCounter.SamplesPlayingCount--;
            }
        }

        /// <summary>
        /// Opens a decoding stream from AppEnvironment.AudioPath plus filePath, looped if asked,
        /// and wraps it in a tempo stream that frees its source when it is freed.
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
            // The stored flag also feeds the next GetStream call, so it can be set before a sample
            // is loaded.
            loopState = state;
            if (Stream == 0) { return; }
            // Mask Loop limits the change to that bit: Loop sets it and Default clears it.
            if (state)
            {
                Bass.ChannelFlags(Stream, BassFlags.Loop, BassFlags.Loop);
            }
            else
            {
                Bass.ChannelFlags(Stream, BassFlags.Default, BassFlags.Loop);
            }
        }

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
        public void Stop()
        {
            if (Stream != 0)
            {
                // Counting down only a playing channel keeps paused or finished channels from
                // being subtracted twice.
                if (IsPlaying())
                {
                    AudioPlayingCounter.SamplesPlayingCount--;
                }
                Bass.ChannelStop(Stream);
            }
        }

        /// <summary>
        /// Stops, then frees the channel; PlaySample clears the handle right after calling this.
        /// </summary>
        public void StopAndRelease()
        {
            Stop();
            if(Stream != 0)
            Bass.StreamFree(Stream);
        }

        /// <summary>
        /// Louder of the two peak channels from BassMix, scaled to 0..1 by
        /// BassAudioPlayer.LouderChannel; 0 with no channel.
        /// </summary>
        public float GetNormalizedLevels()
        {
            if(Stream == 0)
            {
                return 0;
            }
            return BassAudioPlayer.LouderChannel(BassMix.ChannelGetLevel(Stream));
        }

        /// <summary>
        /// One mono RMS reading over 50 ms, converted to dB with 20·log10: 0.1 gives -20, and 0
        /// gives -1000.
        /// </summary>
        public float GetDecibelLevels()
        {
            float[] level = new float[1];
            BassMix.ChannelGetLevel(Stream, level, 0.05f, LevelRetrievalFlags.Mono | LevelRetrievalFlags.RMS);
            return (float)((level[0] > 0f) ? (20.0 * Math.Log10(level[0])) : (-1000.0));
        }

        /// <summary>
        /// Sets a BPM callback over 1 s periods with the doubled-BPM flag, plus a beat callback.
        /// isBeat holds whether the first registration succeeded; the BPM arrives in
        /// HandleBPMProcedure.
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
        /// Low word from a, high word from b, each masked to 16 bits: MAKELONG(3, 1) is 0x00010003,
        /// or 65539.
        /// </summary>
        public static int MAKELONG(short a, short b)
        {
            return (a & 0xffff) | (b & 0xffff) << 16;
        }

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
        /// Throws when no channel exists. Otherwise it returns the larger of the BASS byte-length
        /// conversion and AssetHack.GetLengthInSeconds(FilePath): 2.0 and 2.3 give 2.3.
        /// </summary>
        public double GetSampleLengthInSeconds()
        {
            if(Stream == 0)
            {
                Dlog.s($"Length -> stream is 0");
                Console.WriteLine(FilePath);
                throw new Exception("Stream is 0!!!");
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
        /// FFT512 fills 256 values and FFT256 fills 128, matching the array sizes.
        /// </summary>
        public float[] GetFFT512()
        {
            float[] data = new float[256];
            BassMix.ChannelGetData(Stream, data, (int)DataFlags.FFT512);
            return data;
        }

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
        /// The mixer pause flag keeps the position. IsPlaying then reports false, so a second Pause
        /// or a Stop does not lower the counter again.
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
        /// Milliseconds go to seconds as a double, then to bytes: 250 ms is 0.25 s.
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
        /// Slides the volume to 0 over fadeTime ms without changing the stored volume field.
        /// </summary>
        public void FadeOut(int fadeTime)
        {
            Dlog.s("Fade out called in  BassAudioPlayerOriginal");
                Bass.ChannelSlideAttribute(Stream, ChannelAttribute.Volume, 0, fadeTime,false);
        }

        public void FadeIn(int fadeInTime)
        {
            // The volume drops to 0 at once and then rises to 1 over fadeInTime ms, whatever
            // the stored volume.
            Bass.ChannelSetAttribute(Stream, ChannelAttribute.Volume, 0);
            Bass.ChannelSlideAttribute(Stream, ChannelAttribute.Volume, 1, fadeInTime,false);
        }

    }
}
