namespace MelnoVex.LibPortable.AudioPlayer
{
    /// <summary>
    /// The pool of players that loop without a gap, for background tracks.
    /// </summary>
    public class GapplessAudioPool : AudioPool
    {
        public static new GapplessAudioPool Instance { get; } = new GapplessAudioPool();

        protected override IAudioPlayer NewPlayer(IAudioPlayerFactory factory)
        {
            return factory.NewGapplessMediaPlayer();
        }
    }
}
