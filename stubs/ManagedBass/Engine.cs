// Stands in for the BASS library and the sound device: the channels that Bass, BassMix, BassFx and
// BassEnc hand out, and the device thread that moves them on with the wall clock. WAV files give
// real samples for levels, FFT and beats; other files play silent. The microphone is the WAV file
// that the environment variable BASS_MIC_WAV names (silence when it is unset).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using ManagedBass.Fx;

namespace ManagedBass
{
    /// <summary>
    /// Keeps every channel in one table guarded by Lock. Each library call goes through Run, which
    /// first advances all sounding channels by the wall-clock time since the last tick, and a
    /// background thread does the same roughly every 10 ms. Callbacks for end syncs, recorded data,
    /// beats, BPM and file close are queued under the lock and then run by that thread outside it.
    /// Levels, FFT data and beat detection all read a window of samples just before a channel's
    /// position, and a mixer sums the windows of its sounding sources.
    /// </summary>
    internal enum ChannelKind { Stream, Mixer, Record, Encoder }

    internal class Channel
    {
        public int Handle;
        public ChannelKind Kind;
        public float[] Samples = new float[0];
        public int Freq = 44100, Chans = 2;
        public int Device;
        public double Pos;
        public BassFlags Flags, MixFlags;
        public PlaybackState State = PlaybackState.Stopped;
        public Channel Parent, Source;
        public List<Channel> Sources = new List<Channel>();
        public Dictionary<ChannelAttribute, float> Attributes = new Dictionary<ChannelAttribute, float>
            { [ChannelAttribute.Volume] = 1, [ChannelAttribute.Pan] = 0, [ChannelAttribute.Tempo] = 0 };
        public Dictionary<ChannelAttribute, double[]> Slides = new Dictionary<ChannelAttribute, double[]>();
        public List<(int Handle, SyncProcedure Proc, IntPtr User)> Syncs = new List<(int, SyncProcedure, IntPtr)>();
        public Dictionary<int, Effect> Effects = new Dictionary<int, Effect>();
        public FileProcedures Procedures;
        public IntPtr User;
        public RecordProcedure Record;
        public int RecordFreq, RecordChans;
        public long RecordDelivered;
        public BPMProcedure Bpm;
        public BPMBeatProcedure Beat;
        public IntPtr BpmUser, BeatUser;
        public double BpmPeriod, BpmDue, Played, LastOnset = -1, SinceBlock;
        public List<double> Energies = new List<double>(), Onsets = new List<double>();

        public long Length => Samples.Length / Chans;
        public int BytesPerFrame => Chans * ((Flags & BassFlags.SampleFloat) != 0 ? 4 : 2);
        public bool Looping => Kind == ChannelKind.Record || (Flags & BassFlags.Loop) != 0;
    }

    internal class Effect
    {
        public int Channel, Priority;
        public EffectType Type;
        public IEffectParameter Parameters;
    }

    internal static class Engine
    {
        public static readonly object Lock = new object();
        public static readonly Dictionary<int, Channel> Channels = new Dictionary<int, Channel>();
        public static readonly Dictionary<int, Effect> Effects = new Dictionary<int, Effect>();
        [ThreadStatic] public static Errors Error;
        public static bool Initialized;
        public static int Device = -1;
        public static bool RecordInitialized;
        static int nextHandle = 0x10000;
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static double lastTick;
        static readonly List<Action> pending = new List<Action>();

        static Engine()
        {
            new Thread(() => { while (true) { Thread.Sleep(10); Pump(); } }) { IsBackground = true, Name = "BASS stand-in device" }.Start();
        }

        public static int NewHandle() => nextHandle++;

        public static double Now => clock.Elapsed.TotalSeconds;

        /// <summary>Runs one call of the library under the lock, after moving every channel on to now.</summary>
        public static T Run<T>(Func<T> call)
        {
            lock (Lock)
            {
                Tick();
                Error = Errors.OK;
                return call();
            }
        }

        public static T Fail<T>(Errors error, T result)
        {
            Error = error;
            return result;
        }

        public static Channel Get(int handle)
        {
            Channels.TryGetValue(handle, out var channel);
            if (channel == null)
                Error = Errors.Handle;
            return channel;
        }

        public static Channel Add(Channel channel)
        {
            channel.Handle = NewHandle();
            Channels[channel.Handle] = channel;
            return channel;
        }

        public static void Free(Channel channel)
        {
            Channels.Remove(channel.Handle);
            channel.State = PlaybackState.Stopped;
            channel.Parent?.Sources.Remove(channel);
            foreach (var source in channel.Sources)
            {
                source.Parent = null;
                if (source.Kind != ChannelKind.Record)
                    source.State = PlaybackState.Stopped;
            }
            if (channel.Source != null && Channels.ContainsKey(channel.Source.Handle))
                Free(channel.Source);
            var procedures = channel.Procedures;
            var user = channel.User;
            if (procedures?.Close != null)
                pending.Add(() => procedures.Close(user));
        }

        /// <summary>A channel sounds while it plays and the mixers that it feeds play too.</summary>
        public static bool Active(Channel channel)
        {
            return channel.State == PlaybackState.Playing
                && (channel.MixFlags & BassFlags.MixerChanPause) == 0
                && (channel.Kind == ChannelKind.Record || channel.Parent == null || Active(channel.Parent));
        }

        static void Pump()
        {
            Action[] calls;
            lock (Lock)
            {
                Tick();
                calls = pending.ToArray();
                pending.Clear();
            }
            foreach (var call in calls)
            {
                try { call(); }
                catch (Exception e) { Console.Error.WriteLine("BASS stand-in callback: " + e); }
            }
        }

        static void Tick()
        {
            double now = clock.Elapsed.TotalSeconds;
            double dt = now - lastTick;
            lastTick = now;
            foreach (var channel in Channels.Values.ToList())
            {
                foreach (var slide in channel.Slides.ToList())
                {
                    // { from, to, start, seconds }
                    double[] s = slide.Value;
                    double part = s[3] <= 0 ? 1 : Math.Min(1, (now - s[2]) / s[3]);
                    channel.Attributes[slide.Key] = (float)(s[0] + (s[1] - s[0]) * part);
                    if (part >= 1)
                        channel.Slides.Remove(slide.Key);
                }
                if (!Active(channel))
                    continue;
                // In this stub every stream changes speed with its Tempo attribute, taken as a
                // percentage and floored at 5% speed (Tempo -50 gives rate 0.5), whereas in BASS
                // only a tempo stream made through BASS_FX has that attribute.
                double rate = channel.Kind == ChannelKind.Stream ? Math.Max(0.05, 1 + channel.Attributes[ChannelAttribute.Tempo] / 100.0) : 1;
                double frames = dt * channel.Freq * rate;
                channel.Pos += frames;
                channel.Played += dt * rate;
                if (channel.Kind == ChannelKind.Record)
                    Deliver(channel);
                if (channel.Bpm != null || channel.Beat != null)
                    Analyse(channel, frames, dt * rate);
                if (channel.Kind != ChannelKind.Stream)
                    continue;
                if (channel.Pos >= channel.Length)
                {
                    if (channel.Looping && channel.Length > 0)
                        channel.Pos %= channel.Length;
                    else
                    {
                        channel.Pos = channel.Length;
                        channel.State = PlaybackState.Stopped;
                    }
                    // Every sync set on a stream fires when the stream reaches its end, whatever
                    // type it was set with, because the stub stores no sync type; BASS fires each
                    // sync only for the event it was set for.
                    foreach (var sync in channel.Syncs)
                    {
                        int handle = channel.Handle;
                        pending.Add(() => sync.Proc(sync.Handle, handle, 0, sync.User));
                    }
                }
            }
        }

        /// <summary>Hands the microphone's new samples to the record callback, in the format asked for.</summary>
        static void Deliver(Channel channel)
        {
            long upTo = (long)(channel.Pos * channel.RecordFreq / channel.Freq);
            int count = (int)(upTo - channel.RecordDelivered);
            if (count <= 0 || channel.Record == null)
            {
                channel.RecordDelivered = upTo;
                return;
            }
            bool isFloat = (channel.Flags & BassFlags.SampleFloat) != 0;
            int chans = channel.RecordChans;
            var data = new byte[count * chans * (isFloat ? 4 : 2)];
            for (int i = 0; i < count; i++)
            {
                long frame = (long)((channel.RecordDelivered + i) * (double)channel.Freq / channel.RecordFreq);
                for (int c = 0; c < chans; c++)
                {
                    float value = 0;
                    if (channel.Length > 0)
                    {
                        int at = (int)(frame % channel.Length) * channel.Chans;
                        value = chans == 1 && channel.Chans > 1
                            ? (channel.Samples[at] + channel.Samples[at + 1]) / 2
                            : channel.Samples[at + Math.Min(c, channel.Chans - 1)];
                    }
                    int index = i * chans + c;
                    if (isFloat)
                        BitConverter.TryWriteBytes(new Span<byte>(data, index * 4, 4), value);
                    else
                        BitConverter.TryWriteBytes(new Span<byte>(data, index * 2, 2), (short)Math.Clamp(value * 32767, -32768, 32767));
                }
            }
            channel.RecordDelivered = upTo;
            var proc = channel.Record;
            var user = channel.User;
            pending.Add(() =>
            {
                var pin = GCHandle.Alloc(data, GCHandleType.Pinned);
                bool more;
                try { more = proc(channel.Handle, pin.AddrOfPinnedObject(), data.Length, user); }
                finally { pin.Free(); }
                if (!more)
                    lock (Lock) { Free(channel); }
            });
        }

        /// <summary>
        /// Beat and BPM detection from the energy of the samples: a block whose energy is well above
        /// the last second's average is a beat; the BPM comes from the median gap between beats.
        /// </summary>
        static void Analyse(Channel channel, double frames, double seconds)
        {
            channel.SinceBlock += frames;
            if (channel.SinceBlock >= 1024)
            {
                channel.SinceBlock = 0;
                var window = Window(channel, 1024, false);
                double energy = window.Sum(v => (double)v * v) / window.Length;
                double average = channel.Energies.Count > 0 ? channel.Energies.Average() : 0;
                channel.Energies.Add(energy);
                if (channel.Energies.Count > 43)
                    channel.Energies.RemoveAt(0);
                if (energy > 1e-4 && energy > 1.5 * average && channel.Played - channel.LastOnset > 0.3)
                {
                    channel.LastOnset = channel.Played;
                    channel.Onsets.Add(channel.Played);
                    if (channel.Beat != null)
                    {
                        var beat = channel.Beat;
                        int handle = channel.Handle;
                        double position = channel.Pos / channel.Freq;
                        var user = channel.BeatUser;
                        pending.Add(() => beat(handle, position, user));
                    }
                }
            }
            if (channel.Bpm == null)
                return;
            channel.BpmDue -= seconds;
            if (channel.BpmDue > 0)
                return;
            channel.BpmDue += channel.BpmPeriod;
            channel.Onsets.RemoveAll(t => t < channel.Played - Math.Max(channel.BpmPeriod, 6));
            var gaps = channel.Onsets.Zip(channel.Onsets.Skip(1), (a, b) => b - a).OrderBy(g => g).ToList();
            double bpm = gaps.Count == 0 ? 0 : 60 / gaps[gaps.Count / 2];
            while (bpm > 0 && bpm < 70)
                bpm *= 2;
            while (bpm > 180)
                bpm /= 2;
            var proc = channel.Bpm;
            var bpmUser = channel.BpmUser;
            int bpmHandle = channel.Handle;
            pending.Add(() => proc(bpmHandle, (float)bpm, bpmUser));
        }

        /// <summary>
        /// The last frames before the position, as left/right pairs. A mixer sums its sounding
        /// sources with their volume and pan.
        /// </summary>
        public static float[] Window(Channel channel, int frames, bool volumeAndPan)
        {
            var window = new float[frames * 2];
            if (channel.Kind == ChannelKind.Mixer)
            {
                foreach (var source in channel.Sources.Where(Active))
                {
                    var part = Window(source, frames, true);
                    for (int i = 0; i < window.Length; i++)
                        window[i] += part[i];
                }
            }
            else if (channel.Length > 0)
            {
                long end = (long)channel.Pos;
                for (int i = 0; i < frames; i++)
                {
                    long frame = end - frames + i;
                    if (channel.Looping)
                        frame = (frame % channel.Length + channel.Length) % channel.Length;
                    if (frame < 0 || frame >= channel.Length)
                        continue;
                    int at = (int)frame * channel.Chans;
                    window[2 * i] = channel.Samples[at];
                    window[2 * i + 1] = channel.Samples[at + (channel.Chans > 1 ? 1 : 0)];
                }
            }
            if (volumeAndPan)
            {
                float volume = channel.Attributes[ChannelAttribute.Volume];
                float pan = channel.Attributes[ChannelAttribute.Pan];
                for (int i = 0; i < frames; i++)
                {
                    window[2 * i] *= volume * Math.Min(1, 1 - pan);
                    window[2 * i + 1] *= volume * Math.Min(1, 1 + pan);
                }
            }
            return window;
        }

        public static int Level(int handle, bool volumeAndPan)
        {
            return Run(() =>
            {
                var channel = Get(handle);
                if (channel == null)
                    return -1;
                if (!Active(channel))
                    return 0;
                var window = Window(channel, channel.Freq / 50, volumeAndPan);
                int left = 0, right = 0;
                for (int i = 0; i < window.Length; i += 2)
                {
                    left = Math.Max(left, (int)Math.Min(32768, Math.Abs(window[i]) * 32768));
                    right = Math.Max(right, (int)Math.Min(32768, Math.Abs(window[i + 1]) * 32768));
                }
                return left | (right << 16);
            });
        }

        public static bool Level(int handle, float[] levels, float length, LevelRetrievalFlags flags, bool volumeAndPan)
        {
            return Run(() =>
            {
                var channel = Get(handle);
                if (channel == null)
                    return false;
                var window = Active(channel) ? Window(channel, Math.Max(1, (int)(channel.Freq * Math.Min(length, 1))), volumeAndPan) : new float[2];
                bool mono = (flags & LevelRetrievalFlags.Mono) != 0;
                bool rms = (flags & LevelRetrievalFlags.RMS) != 0;
                for (int side = 0; side < (mono ? 1 : 2) && side < levels.Length; side++)
                {
                    double sum = 0, peak = 0;
                    for (int i = 0; i < window.Length; i += 2)
                    {
                        double value = mono ? (window[i] + window[i + 1]) / 2 : window[i + side];
                        sum += value * value;
                        peak = Math.Max(peak, Math.Abs(value));
                    }
                    levels[side] = (float)(rms ? Math.Sqrt(sum / (window.Length / 2)) : peak);
                }
                return true;
            });
        }

        /// <summary>FFT magnitudes (Hann window) of the last samples before the position.</summary>
        public static int Data(int handle, float[] buffer, int length, bool volumeAndPan)
        {
            return Run(() =>
            {
                var channel = Get(handle);
                if (channel == null)
                    return -1;
                // Without the FFT flag this stub fails with NotAvailable, whereas BASS returns the
                // channel's raw sample data.
                if ((length & unchecked((int)0x80000000)) == 0)
                    return Fail(Errors.NotAvailable, -1);
                int n = 256 << (length & 7);
                var window = Active(channel) ? Window(channel, n, volumeAndPan) : new float[n * 2];
                var re = new double[n];
                var im = new double[n];
                for (int i = 0; i < n; i++)
                    re[i] = (window[2 * i] + window[2 * i + 1]) / 2 * (0.5 - 0.5 * Math.Cos(2 * Math.PI * i / (n - 1)));
                Fft(re, im);
                for (int k = 0; k < n / 2 && k < buffer.Length; k++)
                    buffer[k] = (float)(Math.Sqrt(re[k] * re[k] + im[k] * im[k]) * 2 / n);
                return n * channel.BytesPerFrame;
            });
        }

        static void Fft(double[] re, double[] im)
        {
            int n = re.Length;
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                    j ^= bit;
                j ^= bit;
                if (i < j)
                {
                    (re[i], re[j]) = (re[j], re[i]);
                    (im[i], im[j]) = (im[j], im[i]);
                }
            }
            for (int size = 2; size <= n; size <<= 1)
            {
                double angle = -2 * Math.PI / size;
                for (int start = 0; start < n; start += size)
                {
                    for (int k = 0; k < size / 2; k++)
                    {
                        double wr = Math.Cos(angle * k), wi = Math.Sin(angle * k);
                        int a = start + k, b = a + size / 2;
                        double tr = re[b] * wr - im[b] * wi, ti = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - tr;
                        im[b] = im[a] - ti;
                        re[a] += tr;
                        im[a] += ti;
                    }
                }
            }
        }

        /// <summary>
        /// A channel from file bytes: a RIFF WAVE file (PCM 8/16/24/32-bit or float) gives its
        /// samples; anything else is a silent channel of no length.
        /// </summary>
        public static Channel FromBytes(byte[] bytes, BassFlags flags)
        {
            var channel = new Channel { Kind = ChannelKind.Stream, Flags = flags };
            // Anything but a RIFF WAVE file yields a silent stream of length zero here, where BASS
            // would decode formats such as MP3 or OGG, or fail with an error.
            if (bytes.Length < 12 || BitConverter.ToInt32(bytes, 0) != 0x46464952 || BitConverter.ToInt32(bytes, 8) != 0x45564157)
                return channel;
            int format = 1, bits = 16;
            for (int at = 12; at + 8 <= bytes.Length;)
            {
                int id = BitConverter.ToInt32(bytes, at);
                int size = Math.Min(BitConverter.ToInt32(bytes, at + 4), bytes.Length - at - 8);
                int body = at + 8;
                if (id == 0x20746d66)
                {
                    format = BitConverter.ToInt16(bytes, body);
                    channel.Chans = Math.Max(1, (int)BitConverter.ToInt16(bytes, body + 2));
                    channel.Freq = BitConverter.ToInt32(bytes, body + 4);
                    bits = BitConverter.ToInt16(bytes, body + 14);
                    if (format == 0xFFFE && size >= 26)
                        format = BitConverter.ToInt16(bytes, body + 24);
                }
                else if (id == 0x61746164)
                {
                    int width = bits / 8;
                    var samples = new float[size / width];
                    for (int i = 0; i < samples.Length; i++)
                    {
                        int p = body + i * width;
                        samples[i] = format == 3 && bits == 32 ? BitConverter.ToSingle(bytes, p)
                            : bits == 8 ? (bytes[p] - 128) / 128f
                            : bits == 16 ? BitConverter.ToInt16(bytes, p) / 32768f
                            : bits == 24 ? ((bytes[p] | bytes[p + 1] << 8 | (sbyte)bytes[p + 2] << 16) / 8388608f)
                            : BitConverter.ToInt32(bytes, p) / 2147483648f;
                    }
                    channel.Samples = samples;
                }
                at = body + size + (size & 1);
            }
            channel.Samples = channel.Samples.Take(channel.Samples.Length / channel.Chans * channel.Chans).ToArray();
            return channel;
        }

        /// <summary>The microphone: the WAV file named by BASS_MIC_WAV, read when recording starts.</summary>
        public static Channel Microphone()
        {
            string path = System.Environment.GetEnvironmentVariable("BASS_MIC_WAV");
            var channel = !string.IsNullOrEmpty(path) && File.Exists(path) ? FromBytes(File.ReadAllBytes(path), 0) : new Channel();
            channel.Kind = ChannelKind.Record;
            return channel;
        }
    }
}
