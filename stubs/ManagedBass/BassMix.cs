// Stands in for the BASSmix add-on (ManagedBass.Mix): a mixer's level and FFT data are the sum of
// its sounding sources with their volume and pan; a source moves on while its mixer plays.
using System;

namespace ManagedBass.Mix
{
    public static class BassMix
    {
        public static int CreateMixerStream(int Frequency, int Channels, BassFlags Flags)
        {
            return Engine.Run(() => Engine.Add(new Channel { Kind = ChannelKind.Mixer, Freq = Frequency, Chans = Channels, Flags = Flags }).Handle);
        }

        /// <summary>Plugs a channel into a mixer; it plays from then on while the mixer plays.</summary>
        public static bool MixerAddChannel(int Handle, int Channel, BassFlags Flags)
        {
            return Engine.Run(() =>
            {
                var mixer = Engine.Get(Handle);
                var source = Engine.Get(Channel);
                if (mixer == null || source == null)
                    return false;
                if (mixer.Kind != ChannelKind.Mixer || source == mixer)
                    return Engine.Fail(Errors.Handle, false);
                source.Parent?.Sources.Remove(source);
                source.Parent = mixer;
                source.MixFlags = Flags;
                source.State = PlaybackState.Playing;
                mixer.Sources.Add(source);
                return true;
            });
        }

        public static bool MixerRemoveChannel(int Handle)
        {
            return Engine.Run(() =>
            {
                var source = Engine.Get(Handle);
                if (source?.Parent == null)
                    return Engine.Fail(Errors.Handle, false);
                source.Parent.Sources.Remove(source);
                source.Parent = null;
                if (source.Kind != ChannelKind.Record)
                    source.State = PlaybackState.Stopped;
                return true;
            });
        }

        /// <summary>The level of a source as the mixer hears it (with its volume and pan).</summary>
        public static int ChannelGetLevel(int Handle)
        {
            return Engine.Level(Handle, true);
        }

        public static bool ChannelGetLevel(int Handle, float[] Levels, float Length, LevelRetrievalFlags Flags)
        {
            return Engine.Level(Handle, Levels, Length, Flags, true);
        }

        public static int ChannelGetData(int Handle, float[] Buffer, int Length)
        {
            return Engine.Data(Handle, Buffer, Length, true);
        }

        public static BassFlags ChannelFlags(int Handle, BassFlags Flags, BassFlags Mask)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return (BassFlags)(-1);
                channel.MixFlags = (channel.MixFlags & ~Mask) | (Flags & Mask);
                return channel.MixFlags;
            });
        }

        public static bool ChannelHasFlag(int Handle, BassFlags Flag)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                return channel != null && (channel.MixFlags & Flag) == Flag;
            });
        }

        public static int ChannelSetSync(int Handle, SyncFlags Type, long Parameter, SyncProcedure Procedure, IntPtr User = default)
        {
            return Bass.ChannelSetSync(Handle, Type, Parameter, Procedure, User);
        }
    }
}
