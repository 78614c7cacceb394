using CoreSharedLibrary.Environment;
using CoreSharedLibraryv2.AudioPlayer;
using ManagedBass;
using MelnoVex.LibPortable.AudioPlayerCarbon;

namespace CoreSharedLibrary.AudioPlayer
{
    /// <summary>
    /// Plays tracker music (MOD and the like) straight on the device, loaded with BASS's music
    /// loader from AppEnvironment.AudioPath.
    /// </summary>
    public class BassModPlayer : BassAudioPlayerNoMixer
    {
        public override IAudioPlayerCarbon GetNewInstance()
        {
            return new BassModPlayer();
        }

        protected override int CreateStream(string filePath, bool loop)
        {
            return Bass.MusicLoad(AppEnvironment.AudioPath + filePath, 0, 0, loop ? BassFlags.Loop : BassFlags.Default);
        }
    }
}
