/*
 * Event-bus event (an EventBase) that carries one read-only text message, set at construction.
 */
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    public class ConnectFlowMessage : EventBase
    {
        public ConnectFlowMessage(string msg)
        {
            Message = msg;
        }

        public string Message { get; }
    }
}
