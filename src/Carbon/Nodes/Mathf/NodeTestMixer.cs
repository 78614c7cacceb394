/*
 * Plays two audio files mixed together through the BASS library when the node starts. Both files
 * are opened as decode-only streams and added as channels of a stereo float mixer stream at 44100
 * Hz, and the mixer is then played at full volume. debugState logs whether each channel was added
 * and, when one was not, the last error reported by BASS.
 */
using System;
using ManagedBass;
using ManagedBass.Mix;
using MelnoVex.LibPortable.Debug;
namespace Carbon.Nodes.Mathf
{
    public class NodeTestMixer : Time.NodeBaseTick
    {

        public NodeTestMixer()
        {

        }

        public override void Start()
        {

            base.Start();
            // -1 selects the default output device.
            Bass.Init(-1, 44100, DeviceInitFlags.Default, IntPtr.Zero, IntPtr.Zero);

            Console.WriteLine("Hoi");
            string folder = "/Users/user/Downloads/";

            // Decode streams do not play on their own; the mixer pulls their data.
            int beegees = Bass.CreateStream(folder + "beegees.mp3", 0, 0, BassFlags.Decode);
            int pacman = Bass.CreateStream(folder + "pacman.mp3", 0, 0, BassFlags.Decode);

            int mixer = BassMix.CreateMixerStream(44100, 2, BassFlags.SampleFloat);
            bool state = BassMix.MixerAddChannel(mixer, beegees, 0);
            debugState(state);
            bool state2 = BassMix.MixerAddChannel(mixer, pacman, 0);
            debugState(state2);
            Bass.ChannelPlay(mixer, false);
            Bass.ChannelSetAttribute(mixer, ChannelAttribute.Volume, 1);
            Console.WriteLine("Playing?");
        }

        private void debugState(bool state)
        {
            Dlog.v("state", state);
            if (!state)
            {
                Dlog.v("error", Bass.LastError);
                Console.WriteLine("Playing?");
            }
        }
    }
}
