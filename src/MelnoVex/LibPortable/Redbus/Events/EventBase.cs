/*
 * Base type for bus events; PayloadEvent carries one value given when it is built, which only
 * subclasses can replace.
 */
namespace MelnoVex.LibPortable.Redbus.Events
{
    public abstract class EventBase
    {
        protected EventBase()
        {

        }
    }

    public class PayloadEvent<TPayload> : EventBase
    {
        public PayloadEvent(TPayload payload)
        {
            Payload = payload;
        }

        public TPayload Payload { get; protected set; }
    }
}
