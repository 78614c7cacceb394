/*
 * Keeps one list of subscriptions for each exact event type, guarded by a single lock. Subscribe
 * creates a token and adds a Subscription to its type's list. Unsubscribe removes entries by the
 * token's Guid. Publish looks up the event's runtime type and runs a copied snapshot of that list
 * outside the lock. PublishAsync runs Publish on the thread pool.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelnoVex.LibPortable.Redbus.Events;
using MelnoVex.LibPortable.Redbus.Interfaces;

namespace MelnoVex.LibPortable.Redbus
{
    /// <summary>
    /// Typed publish/subscribe bus: an event reaches the actions subscribed to its own type.
    /// </summary>
    public class EventBus : IEventBus
    {
        /// <summary>
        /// Keys are the type given at Subscribe. A list is never removed, so it stays in place even
        /// when it becomes empty.
        /// </summary>
        private readonly Dictionary<Type, List<ISubscription>> subscriptions = new Dictionary<Type, List<ISubscription>>();

        public SubscriptionToken Subscribe<TEventBase>(Action<TEventBase> action) where TEventBase : EventBase
        {
            var token = new SubscriptionToken(typeof(TEventBase));
            var subscription = new Subscription<TEventBase>(action, token);
            lock (subscriptions)
            {
                List<ISubscription> list;
                if (!subscriptions.TryGetValue(typeof(TEventBase), out list))
                {
                    list = new List<ISubscription>();
                    subscriptions.Add(typeof(TEventBase), list);
                }
                list.Add(subscription);
            }
            return token;
        }

        public void Unsubscribe(SubscriptionToken token)
        {
            if (token == null) throw new ArgumentNullException(nameof(token));
            lock (subscriptions)
            {
                List<ISubscription> list;
                if (subscriptions.TryGetValue(token.EventItemType, out list))
                {
                    // Matching is on the Guid, so only the subscription created with this token is
                    // removed. An unknown or already used token removes nothing.
                    list.RemoveAll(s => s.SubscriptionToken.Token == token.Token);
                }
            }
        }

        /// <summary>
        /// The actions run on the caller's thread, in the order they subscribed.
        /// </summary>
        public void Publish<TEventBase>(TEventBase eventItem) where TEventBase : EventBase
        {
            if (eventItem == null) throw new ArgumentNullException(nameof(eventItem));
            ISubscription[] targets = new ISubscription[0];
            lock (subscriptions)
            {
                List<ISubscription> list;
                // The lookup uses the exact runtime type, so subscribers to a base event type do
                // not receive derived events.
                if (subscriptions.TryGetValue(eventItem.GetType(), out list))
                {
                    // The copy lets actions run outside the lock. An action that subscribes or
                    // unsubscribes does not change the targets of this publish.
                    targets = list.ToArray();
                }
            }
            foreach (ISubscription subscription in targets)
            {
                // An exception thrown by an action leaves this loop, so later subscribers do not
                // get this event.
                subscription.Publish(eventItem);
            }
        }

        public Task PublishAsync<TEventBase>(TEventBase eventItem) where TEventBase : EventBase
        {
            return Task.Run(() => Publish(eventItem));
        }

        public Task PublishAsync<TEventBase>(TEventBase eventItem, AsyncCallback callback) where TEventBase : EventBase
        {
            // The callback gets the finished task, and it runs even when Publish threw.
            return PublishAsync(eventItem).ContinueWith(t => callback?.Invoke(t));
        }
    }
}
