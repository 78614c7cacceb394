using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// The strobe or beat controls ask MainActivity to toggle the strobe, as its button does.
    /// </summary>
    public class CloseStrobeSheetEvent : EventBase
    {
    }
}
