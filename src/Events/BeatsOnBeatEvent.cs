using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// The beat scene heard a beat.
    /// </summary>
    public class BeatsOnBeatEvent : EventBase
    {
    }
}
