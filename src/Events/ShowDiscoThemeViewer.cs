using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Asks for the disco theme list to be shown.
    /// </summary>
    public class ShowDiscoThemeViewer : EventBase
    {
    }
}
