using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Asks for the mood theme list to be shown.
    /// </summary>
    public class ShowMoodThemeViewer : EventBase
    {
    }
}
