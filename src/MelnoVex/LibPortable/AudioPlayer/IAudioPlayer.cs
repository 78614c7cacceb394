namespace MelnoVex.LibPortable.AudioPlayer
{
    /// <summary>
    /// Platform audio player for one sample at a time; volume 0-1, pan -1 (left) to 1 (right).
    /// </summary>
    public interface IAudioPlayer
    {
        IAudioPlayer GetNewInstance();

        /// <summary>
        /// The file type of the samples, e.g. "mp3"; PlaySample gets the name without it.
        /// </summary>
        void SetExtensionType(string type);

        void PlaySample(string baseFileNameInResources);

        void Stop();

        bool IsPlaying();

        int GetProgressInMs();

        void SetPlayerVolume(float volume);

        void SetPanning(float pan);

        void SetLooping(bool state);
    }
}
