/*
 * Plays one clip at a time directly on the BASS device. PlaySample frees any previous stream, gets
 * a new one from CreateStream, applies the stored volume, pan and loop flag, adds an end sync that
 * calls OnComplete, and starts playback. Each setter stores its value and also pushes it to the
 * live stream if there is one. StopAndRelease frees the stream, and after that the queries return
 * 0.
 */
using System;
using CoreSharedLibrary.AudioPlayer;
using ManagedBass;
using MelnoVex.LibPortable.AudioPlayerCarbon;
using MelnoVex.LibPortable.Debug;

namespace CoreSharedLibraryv2.AudioPlayer
{
    /// <summary>
    /// Plays one clip at a time straight on the device, not through a mixer. Volume, pan and loop
    /// settings are kept in fields so they carry over to the next stream. Mixer is kept for callers
    /// that hand one in, but the stream does not go through it.
    /// </summary>
    public class BassAudioPlayerNoMixer : IBassAudioPlayerCarbon
    {
        private static string TAG = "BassAudioPlayerNoMixer";

        /// <summary>
        /// Handle of the current BASS stream, where 0 means none. Every BASS call in this class
        /// first checks that it is not 0.
        /// </summary>
        private int stream;
        public int Stream
        {
            get
            {
                return stream;
            }
            // Each assignment raises OnStreamChanged, including the 0 set by StopAndRelease and
            // the 0 that a failed PlaySample stores.
            set
            {
                stream = value;
                OnStreamChanged?.Invoke();
            }
        }
        public BassMixer Mixer { get; set; }
        public string FilePath { get; private set; }
        public Action OnComplete { get; set; }
        public Action OnStreamChanged { get; set; }
        private float volume = 1f;
        private float pan;
        private bool loopState;

        public virtual IAudioPlayerCarbon GetNewInstance()
        {
            return new BassAudioPlayerNoMixer();
        }

        /// <summary>
        /// The stream comes from the same factory as BassAudioPlayer's.
        /// </summary>
        protected virtual int CreateStream(string filePath, bool loop)
        {
            // A GetStreamFunc installed on BassAudioPlayer is used in place of its default
            // GetStream.
            Func<string, bool, int> getStream = BassAudioPlayer.GetStreamFunc ?? BassAudioPlayer.GetStream;
            return getStream(filePath, loop);
        }

        public void PlaySample(string filePath)
        {
            FilePath = filePath;
            // The old stream is freed before the new one is made, so two clips never overlap.
            if (Stream != 0)
            {
                Bass.StreamFree(Stream);
            }
            // The loop flag is passed at creation and applied again by SetLooping below, so the
            // stream's Loop bit matches loopState either way.
            Stream = CreateStream(filePath, loopState);
            if (Stream == 0)
            {
                // On failure Stream stays 0 while FilePath already holds the new name, so the
                // player reads as idle and the later calls do nothing.
                Dlog.v(TAG, Bass.LastError);
                return;
            }
            SetPlayerVolume(volume);
            SetPanning(pan);
            SetLooping(loopState);
            // SampleFinished ignores the sync's arguments and only calls OnComplete.
            Bass.ChannelSetSync(Stream, SyncFlags.End, 0, SampleFinished);
            Bass.ChannelPlay(Stream, false);
        }

        void SampleFinished(int Handle, int Channel, int Data, IntPtr User)
        {
            OnComplete?.Invoke();
        }

        public bool IsPlaying()
        {
            // A stream that is stopped, paused or ended does not count as playing.
            return Stream != 0 && Bass.ChannelIsActive(Stream) == PlaybackState.Playing;
        }

        public bool IsLoopingActive()
        {
            return loopState;
        }

        public void SetLooping(bool state)
        {
            loopState = state;
            if (Stream != 0)
            {
                // The mask limits the change to the Loop bit and leaves the stream's other flags
                // as they are.
                Bass.ChannelFlags(Stream, state ? BassFlags.Loop : BassFlags.Default, BassFlags.Loop);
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

        public float GetPlayerVolume()
        {
            return volume;
        }

        /// <summary>
        /// Keeps the stream and its handle, so position and length can still be read.
        /// StopAndRelease also frees it.
        /// </summary>
        public void Stop()
        {
            if (Stream != 0)
            {
                Bass.ChannelStop(Stream);
            }
        }

        public void StopAndRelease()
        {
            Stop();
            if (Stream != 0)
            {
                Bass.StreamFree(Stream);
                Stream = 0;
            }
        }

        public void Pause()
        {
            if (IsPlaying())
            {
                Bass.ChannelPause(Stream);
            }
        }

        /// <summary>
        /// Peak level of the stream: the louder of the left and right words that BASS packs, over 32768.
        /// </summary>
        public float GetNormalizedLevels()
        {
            if (Stream == 0)
            {
                return 0;
            }
            return BassAudioPlayer.LouderChannel(Bass.ChannelGetLevel(Stream));
        }

        public int GetProgressInMs()
        {
            // The cast truncates, so 1.2345 s gives 1234 ms.
            return (int)(GetProgressInSeconds() * 1000);
        }

        public double GetProgressInSeconds()
        {
            if (Stream == 0)
            {
                return 0;
            }
            return Bass.ChannelBytes2Seconds(Stream, Bass.ChannelGetPosition(Stream, PositionFlags.Bytes));
        }

        public void SetProgressInMs(long progressInMs)
        {
            if (Stream != 0)
            {
                // Milliseconds are turned into seconds and then into bytes for BASS, so 1500 ms
                // seeks to 1.5 s.
                Bass.ChannelSetPosition(Stream, Bass.ChannelSeconds2Bytes(Stream, progressInMs / 1000.0));
            }
        }

        /// <summary>
        /// The larger of the stream's length and the length AssetHack holds for the clip.
        /// </summary>
        public double GetSampleLengthInSeconds()
        {
            if (Stream == 0)
            {
                return 0;
            }
            double length = Bass.ChannelBytes2Seconds(Stream, Bass.ChannelGetLength(Stream, PositionFlags.Bytes));
            // FilePath is the name given to PlaySample, so it must match the AssetHack key. A name
            // with no entry gives 0, and then the stream's own length is used.
            return Math.Max(length, AssetHack.GetLengthInSeconds(FilePath));
        }
    }
}
