/*
 * Pairs one action with its token. The bus calls Publish with events found under this
 * subscription's type, and Publish casts each event before running the action.
 */
using System;
using MelnoVex.LibPortable.Redbus.Events;
using MelnoVex.LibPortable.Redbus.Interfaces;

namespace MelnoVex.LibPortable.Redbus
{
    /// <summary>
    /// One subscriber's action for events of type TEventBase.
    /// </summary>
    public class Subscription<TEventBase> : ISubscription where TEventBase : EventBase
    {
        private readonly Action<TEventBase> action;

        public Subscription(Action<TEventBase> action, SubscriptionToken token)
        {
            // A null action or token fails here, at Subscribe, rather than later when an event is
            // published.
            if (action == null) throw new ArgumentNullException(nameof(action));
            if (token == null) throw new ArgumentNullException(nameof(token));
            this.action = action;
            SubscriptionToken = token;
        }

        public SubscriptionToken SubscriptionToken { get; private set; }

        public void Publish(EventBase eventItem)
        {
            // Checking the type first means a mismatched event throws ArgumentException instead of
            // an InvalidCastException.
            if (!(eventItem is TEventBase))
            {
                throw new ArgumentException("Event item must be of type " + typeof(TEventBase).Name);
            }
            // The action runs on the publishing thread, and its exceptions propagate to the bus's
            // Publish caller.
            action((TEventBase)eventItem);
        }
    }
}
