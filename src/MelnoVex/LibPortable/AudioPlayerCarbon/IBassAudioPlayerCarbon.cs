/*
 * Extends the audio player contract with an integer stream handle, a mixer and a settable
 * callback, so callers can reach the underlying audio stream.
 */
using System;
using System.IO;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;
using CoreSharedLibraryv2.AudioPlayer;

namespace MelnoVex.LibPortable.AudioPlayerCarbon
{
    public interface IBassAudioPlayerCarbon : MelnoVex.LibPortable.AudioPlayerCarbon.IAudioPlayerCarbon
    {
        Action OnStreamChanged { get; set; }
        int Stream { get; set; }
        BassMixer Mixer { get; set; }
    }
}
