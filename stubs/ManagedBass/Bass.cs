// Stands in for the BASS library (ManagedBass.Bass) and the sound device: device 1 is the default
// output, streams come from WAV files (other files play silent), and the position of a playing
// channel moves on with the wall clock. Recording reads the WAV file named by BASS_MIC_WAV.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace ManagedBass
{
    public static class Bass
    {
        public static Errors LastError => Engine.Error;

        /// <summary>
        /// Frequency, Flags and Win are ignored in this stub; in BASS, Frequency sets the output
        /// sample rate and Flags choose the output format and options.
        /// </summary>
        public static bool Init(int Device = -1, int Frequency = 44100, DeviceInitFlags Flags = DeviceInitFlags.Default, IntPtr Win = default, IntPtr ClsID = default)
        {
            return Engine.Run(() =>
            {
                if (Device == -1)
                    Device = 1;
                if (Device < 0 || Device > 1)
                    return Engine.Fail(Errors.Device, false);
                if (Engine.Initialized)
                    return Engine.Fail(Errors.Already, false);
                Engine.Initialized = true;
                Engine.Device = Device;
                return true;
            });
        }

        /// <summary>Releases the device and frees every stream and mixer on it.</summary>
        public static bool Free()
        {
            return Engine.Run(() =>
            {
                if (!Engine.Initialized)
                    return Engine.Fail(Errors.Init, false);
                foreach (var channel in Engine.Channels.Values.Where(c => c.Kind != ChannelKind.Record).ToList())
                    Engine.Free(channel);
                Engine.Initialized = false;
                return true;
            });
        }

        public static int CurrentDevice => Engine.Run(() => Engine.Initialized ? Engine.Device : Engine.Fail(Errors.Init, -1));

        public static bool GetDeviceInfo(int Device, out DeviceInfo Info)
        {
            Info = Device == 0 ? new DeviceInfo { Name = "No sound", IsEnabled = true }
                : new DeviceInfo { Name = "Stand-in speakers", Type = DeviceType.Speakers, IsEnabled = true, IsDefault = true };
            return Device == 0 || Device == 1;
        }

        /// <summary>
        /// Offset and Length are ignored and Init is not required in this stub: the whole file is
        /// read, whereas BASS starts at Offset, reads Length bytes and fails with Errors.Init
        /// before Init.
        /// </summary>
        public static int CreateStream(string File, long Offset = 0, long Length = 0, BassFlags Flags = BassFlags.Default)
        {
            byte[] bytes;
            try
            {
                bytes = System.IO.File.ReadAllBytes(File);
            }
            catch (Exception)
            {
                return Engine.Run(() => Engine.Fail(Errors.FileOpen, 0));
            }
            return Engine.Run(() => Engine.Add(Engine.FromBytes(bytes, Flags)).Handle);
        }

        /// <summary>A stream whose file is read through the user's callbacks; Close is called when it is freed.</summary>
        public static int CreateStream(StreamSystem System, BassFlags Flags, FileProcedures Procedures, IntPtr User = default)
        {
            // This stub reads the whole file through Read before the stream exists, never calls
            // Length or Seek and ignores System; BASS instead reads through the procedures as the
            // stream is played or buffered.
            var bytes = new MemoryStream();
            var buffer = new byte[65536];
            var pin = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                for (int read; (read = Procedures.Read(pin.AddrOfPinnedObject(), buffer.Length, User)) > 0;)
                    bytes.Write(buffer, 0, read);
            }
            finally
            {
                pin.Free();
            }
            return Engine.Run(() =>
            {
                var channel = Engine.Add(Engine.FromBytes(bytes.ToArray(), Flags));
                channel.Procedures = Procedures;
                channel.User = User;
                return channel.Handle;
            });
        }

        public static bool StreamFree(int Handle)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel != null)
                    Engine.Free(channel);
                return channel != null;
            });
        }

        /// <summary>Tracker music: read like a stream (a WAV file gives samples, anything else is silent).</summary>
        public static int MusicLoad(string File, long Offset, int Length, BassFlags Flags, int Frequency = 0)
        {
            return CreateStream(File, Offset, Length, Flags);
        }

        public static bool MusicFree(int Handle)
        {
            return StreamFree(Handle);
        }

        public static PlaybackState ChannelIsActive(int Handle)
        {
            return Engine.Run(() => Engine.Get(Handle)?.State ?? PlaybackState.Stopped);
        }

        public static bool ChannelPlay(int Handle, bool Restart = false)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                if (Restart || (channel.Kind == ChannelKind.Stream && channel.Pos >= channel.Length))
                    channel.Pos = 0;
                channel.State = PlaybackState.Playing;
                return true;
            });
        }

        public static bool ChannelStop(int Handle)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                // A stopped recording is freed, as BASS does.
                if (channel.Kind == ChannelKind.Record)
                    Engine.Free(channel);
                channel.State = PlaybackState.Stopped;
                return true;
            });
        }

        public static bool ChannelPause(int Handle)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                if (channel.State != PlaybackState.Playing)
                    return Engine.Fail(Errors.NotPlaying, false);
                channel.State = PlaybackState.Paused;
                return true;
            });
        }

        /// <summary>
        /// Mode is ignored in this stub and the position is always in bytes; BASS also answers in
        /// other modes, such as music order and row.
        /// </summary>
        public static long ChannelGetPosition(int Handle, PositionFlags Mode = PositionFlags.Bytes)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                return channel == null ? -1 : (long)channel.Pos * channel.BytesPerFrame;
            });
        }

        /// <summary>
        /// Mode is ignored here as well, so Position is always taken as bytes.
        /// </summary>
        public static bool ChannelSetPosition(int Handle, long Position, PositionFlags Mode = PositionFlags.Bytes)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                long frame = Position / channel.BytesPerFrame;
                if (frame < 0 || (channel.Kind == ChannelKind.Stream && frame > channel.Length))
                    return Engine.Fail(Errors.Parameter, false);
                channel.Pos = frame;
                return true;
            });
        }

        public static long ChannelGetLength(int Handle, PositionFlags Mode = PositionFlags.Bytes)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return -1;
                return channel.Kind == ChannelKind.Stream ? channel.Length * channel.BytesPerFrame : Engine.Fail(Errors.NotAvailable, -1L);
            });
        }

        public static double ChannelBytes2Seconds(int Handle, long Position)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                return channel == null || Position < 0 ? -1 : (double)Position / channel.BytesPerFrame / channel.Freq;
            });
        }

        public static long ChannelSeconds2Bytes(int Handle, double Position)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                return channel == null ? -1 : (long)(Position * channel.Freq) * channel.BytesPerFrame;
            });
        }

        /// <summary>Changes the flags inside Mask and returns the flags that result.</summary>
        public static BassFlags ChannelFlags(int Handle, BassFlags Flags, BassFlags Mask)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return (BassFlags)(-1);
                channel.Flags = (channel.Flags & ~Mask) | (Flags & Mask);
                return channel.Flags;
            });
        }

        public static bool ChannelHasFlag(int Handle, BassFlags Flag)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                return channel != null && (channel.Flags & Flag) == Flag;
            });
        }

        /// <summary>Moves a channel to an output device; the channel keeps it. Only the initialized device takes channels.</summary>
        public static bool ChannelSetDevice(int Handle, int Device)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                if (Device < 0 || Device > 1)
                    return Engine.Fail(Errors.Device, false);
                if (!Engine.Initialized || Device != Engine.Device)
                    return Engine.Fail(Errors.Init, false);
                channel.Device = Device;
                return true;
            });
        }

        /// <summary>Sets an attribute and ends any slide of it.</summary>
        public static bool ChannelSetAttribute(int Handle, ChannelAttribute Attribute, float Value)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                channel.Slides.Remove(Attribute);
                channel.Attributes[Attribute] = Value;
                return true;
            });
        }

        /// <summary>Slides an attribute from its current value to Value over Time milliseconds.</summary>
        public static bool ChannelSlideAttribute(int Handle, ChannelAttribute Attribute, float Value, int Time, bool Logarithmic = false)
        {
            // Logarithmic is ignored in this stub; BASS then slides along a logarithmic curve
            // instead of a straight line.
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                channel.Slides[Attribute] = new double[] { channel.Attributes[Attribute], Value, Engine.Now, Time / 1000.0 };
                return true;
            });
        }

        /// <summary>Peak level of the last 20 ms: left in the low word, right in the high word (0..32768).</summary>
        public static int ChannelGetLevel(int Handle)
        {
            return Engine.Level(Handle, false);
        }

        public static bool ChannelGetLevel(int Handle, float[] Levels, float Length, LevelRetrievalFlags Flags)
        {
            return Engine.Level(Handle, Levels, Length, Flags, false);
        }

        /// <summary>FFT data only (a DataFlags.FFT* length): Buffer gets half as many magnitudes as the FFT size.</summary>
        public static int ChannelGetData(int Handle, float[] Buffer, int Length)
        {
            return Engine.Data(Handle, Buffer, Length, false);
        }

        /// <summary>Only SyncFlags.End: called each time the channel reaches its end, looping or not.</summary>
        public static int ChannelSetSync(int Handle, SyncFlags Type, long Parameter, SyncProcedure Procedure, IntPtr User = default)
        {
            // Type and Parameter are never checked in this stub, so every sync is stored alike;
            // BASS fires each sync at the event that its type and Parameter name.
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return 0;
                int sync = Engine.NewHandle();
                channel.Syncs.Add((sync, Procedure, User));
                return sync;
            });
        }

        /// <summary>Effects keep their type, priority and parameters; the samples are left as they are.</summary>
        public static int ChannelSetFX(int Handle, EffectType Type, int Priority)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return 0;
                int fx = Engine.NewHandle();
                channel.Effects[fx] = Engine.Effects[fx] = new Effect { Channel = Handle, Type = Type, Priority = Priority };
                return fx;
            });
        }

        public static bool ChannelRemoveFX(int Handle, int FX)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                Engine.Effects.Remove(FX);
                return channel.Effects.Remove(FX) || Engine.Fail(Errors.Handle, false);
            });
        }

        public static bool FXSetParameters(int Handle, IEffectParameter Parameters)
        {
            return Engine.Run(() =>
            {
                if (!Engine.Effects.TryGetValue(Handle, out var fx))
                    return Engine.Fail(Errors.Handle, false);
                if (Parameters.FXType != fx.Type)
                    return Engine.Fail(Errors.Parameter, false);
                fx.Parameters = Parameters;
                return true;
            });
        }

        public static bool FXSetPriority(int Handle, int Priority)
        {
            return Engine.Run(() =>
            {
                if (!Engine.Effects.TryGetValue(Handle, out var fx))
                    return Engine.Fail(Errors.Handle, false);
                fx.Priority = Priority;
                return true;
            });
        }

        public static bool RecordInit(int Device = -1)
        {
            return Engine.Run(() =>
            {
                if (Device != -1 && Device != 0)
                    return Engine.Fail(Errors.Device, false);
                if (Engine.RecordInitialized)
                    return Engine.Fail(Errors.Already, false);
                Engine.RecordInitialized = true;
                return true;
            });
        }

        public static bool RecordFree()
        {
            return Engine.Run(() =>
            {
                if (!Engine.RecordInitialized)
                    return Engine.Fail(Errors.Init, false);
                foreach (var channel in Engine.Channels.Values.Where(c => c.Kind == ChannelKind.Record).ToList())
                    Engine.Free(channel);
                Engine.RecordInitialized = false;
                return true;
            });
        }

        /// <summary>One microphone, device 0: the WAV file that BASS_MIC_WAV names.</summary>
        public static bool RecordGetDeviceInfo(int Device, out DeviceInfo Info)
        {
            Info = new DeviceInfo { Name = "Stand-in microphone (BASS_MIC_WAV)", Type = DeviceType.Microphone, IsEnabled = true, IsDefault = true };
            return Device == 0;
        }

        /// <summary>
        /// Starts recording: the microphone's samples reach Procedure in real time, as 16-bit
        /// integers or, with SampleFloat, as floats, at the given rate and channel count.
        /// </summary>
        public static int RecordStart(int Frequency, int Channels, BassFlags Flags, RecordProcedure Procedure, IntPtr User = default)
        {
            var channel = Engine.Microphone();
            return Engine.Run(() =>
            {
                if (!Engine.RecordInitialized)
                    return Engine.Fail(Errors.Init, 0);
                channel.Flags = Flags;
                channel.RecordFreq = Frequency;
                channel.RecordChans = Channels;
                channel.Record = Procedure;
                channel.User = User;
                channel.State = PlaybackState.Playing;
                return Engine.Add(channel).Handle;
            });
        }
    }
}
