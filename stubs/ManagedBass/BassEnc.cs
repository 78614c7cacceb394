// Stands in for the BASSenc add-ons (ManagedBass.Enc): a plain stand-in. Encoders, casts and
// servers get handles and keep a paused state; nothing is encoded, written or sent.
using System;

namespace ManagedBass.Enc
{
    [Flags]
    public enum EncodeFlags
    {
        Default = 0,
        NoHeader = 0x1,
        ConvertFloatTo16BitInt = 0x2,
        PCM = 0x40,
        Pause = 0x20000,
        Queue = 0x200
    }

    public enum EncodeServer
    {
        Default = 0
    }

    public delegate void EncoderProcedure(int Handle, int Channel, IntPtr Buffer, int Length, IntPtr User);

    public delegate void EncodeProcedureEx(int Handle, int Channel, IntPtr Buffer, int Length, long Offset, IntPtr User);

    public delegate bool EncodeClientProcedure(int Handle, bool Connect, string Client, IntPtr Headers, IntPtr User);

    public static class BassEnc
    {
        public static int EncodeStart(int Handle, string CommandLine, EncodeFlags Flags, EncoderProcedure Procedure, IntPtr User)
        {
            return Start(Handle, Flags);
        }

        public static bool EncodeStop(int Handle)
        {
            // Given a source channel's handle, this stub frees that channel itself, whereas
            // BASSenc stops the encoders on the channel and leaves the channel as it is.
            return Bass.StreamFree(Handle);
        }

        public static bool EncodeSetPaused(int Handle, bool Paused)
        {
            return Engine.Run(() =>
            {
                var encoder = Engine.Get(Handle);
                if (encoder == null)
                    return false;
                encoder.State = Paused ? PlaybackState.Paused : PlaybackState.Playing;
                return true;
            });
        }

        public static bool CastInit(int Handle, string Server, string Password, string Content, string Name, string Url, string Genre, string Description, string Headers, int Bitrate, bool Public)
        {
            return Engine.Run(() => Engine.Get(Handle) != null);
        }

        public static int ServerInit(int Handle, string Port, int Buffer, int Burst, EncodeServer Flags, EncodeClientProcedure Procedure, IntPtr User)
        {
            return Engine.Run(() => Engine.Get(Handle) == null ? 0 : Engine.Add(new Channel { Kind = ChannelKind.Encoder }).Handle);
        }

        internal static int Start(int Handle, EncodeFlags Flags)
        {
            return Engine.Run(() =>
            {
                if (Engine.Get(Handle) == null)
                    return 0;
                var encoder = new Channel { Kind = ChannelKind.Encoder, State = (Flags & EncodeFlags.Pause) != 0 ? PlaybackState.Paused : PlaybackState.Playing };
                return Engine.Add(encoder).Handle;
            });
        }
    }

    public static class BassEnc_Ogg
    {
        public static Version Version => new Version(2, 4, 1);

        public static int Start(int Handle, string Options, EncodeFlags Flags, string FileName)
        {
            return BassEnc.Start(Handle, Flags);
        }
    }

    public static class BassEnc_Mp3
    {
        public static int Start(int Handle, string Options, EncodeFlags Flags, EncodeProcedureEx Procedure, IntPtr User)
        {
            return BassEnc.Start(Handle, Flags);
        }
    }
}
