using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Asks for the strobe theme list to be shown.
    /// </summary>
    public class ShowStrobeThemeViewer : EventBase
    {
    }
}
