/*
 * Publishes a RedBusMessageEvent that carries the editable EventMessage text on the event bus each
 * time the Trigger input goes from false to true.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.Redbus.Events;

namespace Carbon.Nodes.Events
{
    public class NodeTriggerRedBusEvent : BaseNode
    {
        private bool trigger = false;
        [PropIn]
        public bool Trigger
        {
            get => trigger;
            set
            {
                // Together with the check below, this makes publishing edge-triggered: holding
                // Trigger at true sends once, and it must return to false before it can send
                // again.
                if (value == trigger) return;
                trigger = value;
                if (trigger)
                {
                    Dlog.v("RedBus", "Trigger Event");
                    // EventMessage is read at publish time, so editing it affects later triggers
                    // only.
                    RedEventBus.Instance.Publish(new RedBusMessageEvent(EventMessage));
                }
            }
        }


        private string eventMessage = "SolutionEvent";
        [PropEditor]
        public string EventMessage
        {
            get => eventMessage;
            set
            {
                eventMessage = value;
            }
        }

        public NodeTriggerRedBusEvent()
        {

        }



    }
    /// <summary>
    /// A bus event that carries a single string. The constructor writes a debug log line for every
    /// event created.
    /// </summary>
    public class RedBusMessageEvent : EventBase
    {
        private readonly string message;
        public string Message => message;

        public RedBusMessageEvent(string message = "")
        {
            Dlog.v("SolutionEvent", message);
            this.message = message;
        }
    }
}
