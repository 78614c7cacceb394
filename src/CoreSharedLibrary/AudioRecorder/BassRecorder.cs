using System;
using System.Runtime.InteropServices;
using CoreSharedLibrary.AudioRecorder.Events;
using CoreSharedLibraryv2.AudioPlayer;
using ManagedBass;
using ManagedBass.Mix;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;

namespace CoreSharedLibrary.AudioRecorder
{
    /// <summary>
    /// Records the default microphone through BASS and keeps the RMS level of each block it
    /// receives, times the gain. With pass-through on, the recording is also plugged into Mixer so
    /// it is heard.
    /// </summary>
    public class BassRecorder : IRecordingDevice
    {
        private static string TAG = "BassRecorder";

        private int stream;
        private bool passThru;
        private double gain = 1;
        private volatile float level;
        private readonly RecordProcedure recordProcedure;

        public BassRecorder()
        {
            // Kept in a field so the delegate lives as long as the recording.
            recordProcedure = OnRecording;
        }

        /// <summary>
        /// The recording's channel handle; 0 while stopped.
        /// </summary>
        public int Stream
        {
            get { return stream; }
            private set
            {
                stream = value;
                OnStreamChanged?.Invoke();
            }
        }

        public Action OnStreamChanged { get; set; }
        public BassMixer Mixer { get; set; }

        /// <summary>
        /// Sample rate and channel count of the recording; a change applies from the next Start.
        /// </summary>
        public int Frequency { get; set; } = 44100;
        public int Channels { get; set; } = 1;

        public void SetGain(double gain)
        {
            this.gain = gain;
        }

        public void enablePassthru(bool enable)
        {
            passThru = enable;
            if (Stream == 0 || Mixer == null)
            {
                return;
            }
            if (enable)
            {
                Mixer.AddChannel(Stream);
            }
            else
            {
                BassMix.MixerRemoveChannel(Stream);
            }
        }

        /// <summary>
        /// Opens the default microphone and starts recording; does nothing while already recording.
        /// </summary>
        public void Start()
        {
            if (Stream != 0)
            {
                return;
            }
            Bass.RecordInit(-1);
            Stream = Bass.RecordStart(Frequency, Channels, BassFlags.SampleFloat, recordProcedure, IntPtr.Zero);
            if (Stream == 0)
            {
                Dlog.v(TAG, Bass.LastError);
            }
            else if (passThru && Mixer != null)
            {
                Mixer.AddChannel(Stream);
            }
            RedEventBus.Instance.Publish(new MicStatusEvent(Stream != 0));
        }

        public void Stop()
        {
            if (Stream == 0)
            {
                return;
            }
            Bass.ChannelStop(Stream);
            Stream = 0;
            level = 0;
            RedEventBus.Instance.Publish(new MicStatusEvent(false));
        }

        private bool OnRecording(int handle, IntPtr buffer, int length, IntPtr user)
        {
            // A block from a recording that Stop has already left ends that recording.
            if (handle != stream)
            {
                return false;
            }
            var samples = new float[length / 4];
            Marshal.Copy(buffer, samples, 0, samples.Length);
            double sum = 0;
            foreach (float sample in samples)
            {
                sum += sample * sample;
            }
            double rms = samples.Length == 0 ? 0 : Math.Sqrt(sum / samples.Length);
            level = (float)Math.Min(1, rms * gain);
            return true;
        }

        public float GetLevel()
        {
            return level;
        }

        public float GetdB()
        {
            float current = level;
            return (float)(current > 0 ? 20 * Math.Log10(current) : -1000);
        }

        public void DebugAvailableRecordingDevices()
        {
            DeviceInfo info;
            for (int a = 0; Bass.RecordGetDeviceInfo(a, out info); a++)
            {
                Dlog.v(TAG, a + " " + info.Name + (info.IsDefault ? " (default)" : ""));
            }
        }
    }
}
