// Stands in for the BASS audio library (ManagedBass): the enums, structures and callback types that
// the program uses. The values are this stand-in's own; only the names follow the program's code.
using System;

namespace ManagedBass
{
    [Flags]
    public enum BassFlags
    {
        Default = 0,
        DecodeBPM = 0x1,
        FXBpmMult2 = 0x2,
        Loop = 0x4,
        SampleFloat = 0x100,
        MusicSurround = 0x800,
        FxFreeSource = 0x10000,
        MixerNonStop = 0x20000,
        MixerChanPause = 0x40000,
        Decode = 0x200000
    }

    public enum ChannelAttribute
    {
        Volume = 2,
        Pan = 3,
        Tempo = 0x10000,
        Pitch = 0x10001
    }

    public enum DataFlags
    {
        FFT256 = unchecked((int)0x80000000),
        FFT512 = unchecked((int)0x80000001),
        FFT2048 = unchecked((int)0x80000003)
    }

    [Flags]
    public enum LevelRetrievalFlags
    {
        Mono = 1,
        RMS = 4
    }

    public enum DeviceType
    {
        Speakers = 1,
        Microphone = 2
    }

    public enum DeviceInitFlags
    {
        Default = 0
    }

    public enum PlaybackState
    {
        Stopped = 0,
        Playing = 1,
        Paused = 3
    }

    public enum PositionFlags
    {
        Bytes = 0
    }

    public enum SyncFlags
    {
        End = 2
    }

    public enum StreamSystem
    {
        Buffer = 1
    }

    public enum EffectType
    {
        Rotate,
        Damp,
        Distortion,
        Compressor,
        Chorus,
        BQF
    }

    public enum Errors
    {
        OK = 0,
        FileOpen = 2,
        Handle = 5,
        Already = 14,
        NotPlaying = 24,
        NotAvailable = 37,
        Device = 23,
        Init = 8,
        Parameter = 20
    }

    public struct DeviceInfo
    {
        public string Name { get; set; }
        public DeviceType Type { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsDefault { get; set; }
    }

    public delegate void SyncProcedure(int Handle, int Channel, int Data, IntPtr User);

    public delegate bool RecordProcedure(int Handle, IntPtr Buffer, int Length, IntPtr User);

    public delegate void FileCloseProcedure(IntPtr User);

    public delegate long FileLengthProcedure(IntPtr User);

    public delegate int FileReadProcedure(IntPtr Buffer, int Length, IntPtr User);

    public delegate bool FileSeekProcedure(long Offset, IntPtr User);

    /// <summary>
    /// User file callbacks: a stream made from them reads its whole file through Length and Read
    /// when it is created, and calls Close when it is freed.
    /// </summary>
    public class FileProcedures
    {
        public FileCloseProcedure Close;
        public FileLengthProcedure Length;
        public FileReadProcedure Read;
        public FileSeekProcedure Seek;
    }

    /// <summary>
    /// Parameters of a BASS_FX effect, set with Bass.FXSetParameters.
    /// </summary>
    public interface IEffectParameter
    {
        EffectType FXType { get; }
    }
}
