namespace CoreSharedLibrary.AudioRecorder
{
    /// <summary>
    /// A microphone that the light scenes read levels from.
    /// </summary>
    public interface IRecordingDevice
    {
        void Start();
        void Stop();

        /// <summary>
        /// Level of the latest recorded block, 0..1.
        /// </summary>
        float GetLevel();

        /// <summary>
        /// The level in decibels; -1000 for silence.
        /// </summary>
        float GetdB();

        void DebugAvailableRecordingDevices();
    }
}
