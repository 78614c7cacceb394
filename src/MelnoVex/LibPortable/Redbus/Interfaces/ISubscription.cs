/*
 * One stored subscriber, identified by its token, that the bus hands events to.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace MelnoVex.LibPortable.Redbus.Interfaces
{
    public interface ISubscription
    {
        SubscriptionToken SubscriptionToken { get; }

        void Publish(EventBase eventItem);
    }
}
