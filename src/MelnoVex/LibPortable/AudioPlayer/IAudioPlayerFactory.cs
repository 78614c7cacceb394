namespace MelnoVex.LibPortable.AudioPlayer
{
    /// <summary>
    /// Platform service that makes audio players: plain ones and ones that loop without a gap.
    /// </summary>
    public interface IAudioPlayerFactory
    {
        IAudioPlayer NewMediaPlayer();

        IAudioPlayer NewGapplessMediaPlayer();
    }
}
