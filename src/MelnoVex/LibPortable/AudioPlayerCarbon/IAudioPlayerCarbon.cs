using System;

namespace MelnoVex.LibPortable.AudioPlayerCarbon
{
    /// <summary>
    /// Audio player of the node engine; volume 0-1, pan -1 (left) to 1 (right).
    /// </summary>
    public interface IAudioPlayerCarbon
    {
        IAudioPlayerCarbon GetNewInstance();

        void PlaySample(string filePath);

        void Stop();

        void Pause();

        void SetLooping(bool state);

        void SetPanning(float pan);

        void SetPlayerVolume(float volume);

        int GetProgressInMs();

        /// <summary>
        /// The current output level, 0-1.
        /// </summary>
        float GetNormalizedLevels();

        /// <summary>
        /// Called when the sample reaches its end.
        /// </summary>
        Action OnComplete { get; set; }

        double GetSampleLengthInSeconds();
    }
}
