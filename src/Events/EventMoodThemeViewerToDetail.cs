using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// A mood was picked from the theme list; its controls are to be shown.
    /// </summary>
    public class EventMoodThemeViewerToDetail : EventBase
    {
    }
}
