/*
 * A payload-free event; subscribed nodes restore their default values when it arrives.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace Carbon.Nodes.Nodes.AppControls.Events
{
    public class ResetUserPrefs : EventBase
    {

    }
}
