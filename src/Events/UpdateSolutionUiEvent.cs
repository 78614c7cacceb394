using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Asks the screens to refresh what they show about the playing solution.
    /// </summary>
    public class UpdateSolutionUiEvent : EventBase
    {
    }
}
