/*
 * Builds a list of audio tracks from the media store when constructed. It queries the external
 * audio collection with all columns and no filter. It reads id, title, artist and data path from
 * each row into a Song, and exposes the list through SongList. The list is filled only once, in
 * the constructor.
 */
namespace MelnoVex.LibDroid.SongsList
{
    using Android.Content;
    using Android.Database;
    using Android.Net;
    using Android.Provider;
    using System.Collections.Generic;

    public class SongsOnDevice
    {
        Context context;

        List<Song> songList = new List<Song>();
        public List<Song> SongList { get { return songList; } }

        public SongsOnDevice(Context context)
        {
            this.context = context;
            ConstructSongsList();
        }

        void ConstructSongsList()
        {
            ContentResolver contentResolver = context.ContentResolver;
            Android.Net.Uri uri = MediaStore.Audio.Media.ExternalContentUri;

            // Null projection, selection and sort order return all columns of all rows in the
            // provider's default order.
            ICursor cursor = contentResolver.Query(uri, null, null, null, null);

            // A null cursor or an empty result leaves the list empty; MoveToFirst also positions
            // the cursor on the first row for the do-while.
            if (cursor != null && cursor.MoveToFirst())
            {
                // Column indexes are looked up once by name before the loop; GetColumnIndex
                // returns -1 for a missing column.
                int titleColumn = cursor.GetColumnIndex(MediaStore.Audio.Media.InterfaceConsts.Title);
                int idColumn = cursor.GetColumnIndex(MediaStore.Audio.Media.InterfaceConsts.Id);
                int artistColumn = cursor.GetColumnIndex(MediaStore.Audio.Media.InterfaceConsts.Artist);
                int pathColumn = cursor.GetColumnIndex(MediaStore.Audio.Media.InterfaceConsts.Data);


                do
                {
                    long thisId = cursor.GetLong(idColumn);
                    string thisTitle = cursor.GetString(titleColumn);
                    string thisArtist = cursor.GetString(artistColumn);
                    string thisPath = cursor.GetString(pathColumn);

                    SongList.Add(new Song(thisId, thisTitle, thisArtist, thisPath));

                }
                while (cursor.MoveToNext());

            }

        }
    }
}
