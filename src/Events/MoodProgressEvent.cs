using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// How far the running mood is through its cycle, 0 to 100.
    /// </summary>
    public class MoodProgressEvent : EventBase
    {
        public MoodProgressEvent(float progress)
        {
            Progress = progress;
        }

        public float Progress { get; }
    }
}
