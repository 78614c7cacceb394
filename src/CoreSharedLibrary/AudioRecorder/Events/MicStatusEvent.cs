using MelnoVex.LibPortable.Redbus.Events;

namespace CoreSharedLibrary.AudioRecorder.Events
{
    /// <summary>
    /// Published on RedEventBus when the recorder starts or stops; IsRecording is false when the
    /// microphone could not be opened.
    /// </summary>
    public class MicStatusEvent : EventBase
    {
        public MicStatusEvent(bool isRecording)
        {
            IsRecording = isRecording;
        }

        public bool IsRecording { get; private set; }
    }
}
