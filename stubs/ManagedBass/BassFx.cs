// Stands in for the BASS_FX add-on (ManagedBass.Fx): tempo streams, BPM and beat callbacks worked
// out from the energy of the samples, and the parameter sets of its effects (kept, not applied).
using System;

namespace ManagedBass.Fx
{
    public delegate void BPMProcedure(int Channel, float BPM, IntPtr User);

    public delegate void BPMBeatProcedure(int Channel, double BeatPosition, IntPtr User);

    public static class BassFx
    {
        public static Version Version => new Version(2, 4, 12);

        /// <summary>
        /// A tempo stream over a decode channel: it plays the channel's samples, faster or slower by
        /// its Tempo attribute (percent), and frees the channel with it when FxFreeSource is set.
        /// </summary>
        public static int TempoCreate(int Channel, BassFlags Flags)
        {
            return Engine.Run(() =>
            {
                var source = Engine.Get(Channel);
                if (source == null)
                    return 0;
                var tempo = Engine.Add(new Channel
                {
                    Kind = ChannelKind.Stream,
                    Samples = source.Samples,
                    Freq = source.Freq,
                    Chans = source.Chans,
                    Pos = source.Pos,
                    Flags = Flags | (source.Flags & BassFlags.Loop),
                    Source = (Flags & BassFlags.FxFreeSource) != 0 ? source : null
                });
                return tempo.Handle;
            });
        }

        /// <summary>Calls Procedure every Period seconds of play with the BPM found in the last beats (0 when none).</summary>
        public static bool BPMCallbackSet(int Handle, BPMProcedure Procedure, double Period, int MinMaxBPM, BassFlags Flags, IntPtr User = default)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                channel.Bpm = Procedure;
                channel.BpmPeriod = channel.BpmDue = Math.Max(0.1, Period);
                channel.BpmUser = User;
                return true;
            });
        }

        /// <summary>Ends the BPM callback that BPMCallbackSet set on the channel.</summary>
        public static bool BPMFree(int Handle)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                channel.Bpm = null;
                return true;
            });
        }

        /// <summary>Calls Procedure with the position in seconds of each beat as it plays.</summary>
        public static bool BPMBeatCallbackSet(int Handle, BPMBeatProcedure Procedure, IntPtr User = default)
        {
            return Engine.Run(() =>
            {
                var channel = Engine.Get(Handle);
                if (channel == null)
                    return false;
                channel.Beat = Procedure;
                channel.BeatUser = User;
                return true;
            });
        }
    }

    public enum BQFType
    {
        LowPass,
        HighPass,
        BandPass,
        BandPassQ,
        Notch,
        AllPass,
        PeakingEQ,
        LowShelf,
        HighShelf
    }

    public class BQFParameters : IEffectParameter
    {
        public BQFType lFilter;
        public float fCenter = 200, fGain, fBandwidth = 1, fQ, fS;
        public EffectType FXType => EffectType.BQF;
    }

    public class ChorusParameters : IEffectParameter
    {
        public float fDryMix, fWetMix, fFeedback, fMinSweep, fMaxSweep, fRate;
        public EffectType FXType => EffectType.Chorus;
    }

    public class CompressorParameters : IEffectParameter
    {
        public float fGain, fThreshold, fRatio = 1, fAttack, fRelease;
        public EffectType FXType => EffectType.Compressor;
    }

    public class DampParameters : IEffectParameter
    {
        public float fTarget, fQuiet, fRate, fGain, fDelay;
        public EffectType FXType => EffectType.Damp;
    }

    public class DistortionParameters : IEffectParameter
    {
        public float fDrive, fDryMix, fWetMix, fFeedback, fVolume = 1;
        public EffectType FXType => EffectType.Distortion;
    }

    public class RotateParameters : IEffectParameter
    {
        public float fRate;
        public EffectType FXType => EffectType.Rotate;
    }
}
