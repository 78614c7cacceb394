using Android.Content.Res;

namespace MelnoVex.LibPortable.Resource
{
    /// <summary>
    /// Platform service that opens a sound by its base name and extension (e.g. "beat", "mp3") as a
    /// file descriptor for the media players.
    /// </summary>
    public interface IResourceProvider
    {
        AssetFileDescriptor GetAssetFileDescriptionFor(string baseFileName, string extension);
    }
}
