/*
 * Holds one audio track's id, title, artist and file path behind getters; each new Song logs
 * itself through ToString.
 */
namespace MelnoVex.LibDroid.SongsList
{
	using MelnoVex.LibPortable.Debug;
    public class Song
    {

        long id;
        string title;
        string artist;
        string path;

        public Song(long songID, string songTitle, string songArtist, string songPath)
        {
            id = songID;
            title = songTitle;
            artist = songArtist;
            path = songPath;

         

            Dlog.v("Song", this);
        }

        public long GetID()
        {
            return id;
        }
        public string GetTitle()
        {
            return title;
        }
        public string GetArtist()
        {
            return artist;
        }
        public string GetPath()
        {
            return path;
        }

        /// <summary>
        /// Null fields appear as empty text in the concatenation.
        /// </summary>
        public override string ToString()
        {
            return "id:" + id + ", title:" + title + ", artist:" + artist + ", path:" + path;
        }

    }
}
