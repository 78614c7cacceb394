/*
 * Defines the typed bus contract. Callers subscribe an action and get a token to unsubscribe with,
 * and they can publish either synchronously or on a task, optionally with a completion callback.
 */
using System;
using System.Threading.Tasks;
using MelnoVex.LibPortable.Redbus.Events;

namespace MelnoVex.LibPortable.Redbus.Interfaces
{
    public interface IEventBus
    {
        SubscriptionToken Subscribe<TEventBase>(Action<TEventBase> action) where TEventBase : EventBase;

        void Unsubscribe(SubscriptionToken token);

        void Publish<TEventBase>(TEventBase eventItem) where TEventBase : EventBase;

        Task PublishAsync<TEventBase>(TEventBase eventItem) where TEventBase : EventBase;

        Task PublishAsync<TEventBase>(TEventBase eventItem, AsyncCallback callback) where TEventBase : EventBase;
    }
}
