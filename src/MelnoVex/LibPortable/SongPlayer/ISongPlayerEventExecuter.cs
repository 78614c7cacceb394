using MelnoVex.LibPortable.SongPlayer.Events;

namespace MelnoVex.LibPortable.SongPlayer
{
    /// <summary>
    /// Platform side of the song player.
    /// </summary>
    public interface ISongPlayerEventExecuter
    {
        void ExecPlaySongEvent(PlaySongEvent e);

        void ExecStopSongPlayerEvent(StopSongPlayerEvent e);
    }
}
