using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Asks for the beats theme list to be shown.
    /// </summary>
    public class ShowBeatsThemeViewer : EventBase
    {
    }
}
