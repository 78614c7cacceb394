/*
 * Defines two bus events: one asks to play the song with a given ID, the other asks the song
 * player to stop.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace MelnoVex.LibPortable.SongPlayer.Events
{
    public class PlaySongEvent : EventBase
    {
        public string SongID{ get; }

        public PlaySongEvent (string songID)
        {
            SongID = songID;
        }
    }

    public class StopSongPlayerEvent :  EventBase
    {
        public StopSongPlayerEvent(){}
    }
}
