using ManagedBass;
using ManagedBass.Mix;
using MelnoVex.LibPortable.Debug;

namespace CoreSharedLibraryv2.AudioPlayer
{
    /// <summary>
    /// One BASS mixer stream that players plug their channels into. An output mixer plays on the
    /// device from the start. A logic-safe mixer is a decode mixer that never ends, so its owner can
    /// plug MixerStream into another mixer and it keeps running while it has no channels.
    /// </summary>
    public class BassMixer
    {
        private static string TAG = "BassMixer";
        private static BassMixer instance;

        /// <summary>
        /// The shared output mixer, made on first use.
        /// </summary>
        public static BassMixer Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new BassMixer(false);
                }
                return instance;
            }
        }

        /// <summary>
        /// The mixer's handle; 0 once the mixer is freed.
        /// </summary>
        public int MixerStream { get; private set; }

        public BassMixer(bool logicSafe)
        {
            // Opens the default device unless it is open already, in which case the call just fails.
            Bass.Init();
            BassFlags flags = logicSafe ? BassFlags.Decode | BassFlags.MixerNonStop : BassFlags.MixerNonStop;
            MixerStream = BassMix.CreateMixerStream(44100, 2, flags);
            if (!logicSafe)
            {
                Bass.ChannelPlay(MixerStream, false);
            }
            Dlog.v(TAG, MixerStream);
        }

        public void AddChannel(int channel)
        {
            if (!BassMix.MixerAddChannel(MixerStream, channel, BassFlags.Default))
            {
                Dlog.v(TAG, Bass.LastError);
            }
        }

        public void Stop()
        {
            Bass.ChannelStop(MixerStream);
        }

        public void FreeMixer()
        {
            Bass.StreamFree(MixerStream);
            MixerStream = 0;
        }
    }
}
