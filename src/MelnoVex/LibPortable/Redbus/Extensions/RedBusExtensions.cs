/*
 * Extension methods that reverse the usual bus calls, so an event can publish itself, as
 * evt.Publish(bus) in place of bus.Publish(evt), and a token can unsubscribe itself. Each one
 * forwards directly to the IEventBus it is given.
 */
using System;
using MelnoVex.LibPortable.Redbus.Events;
using MelnoVex.LibPortable.Redbus.Interfaces;

namespace MelnoVex.LibPortable.Redbus.Extensions
{
    public static class RedBusExtensions
    {
        public static void Publish(this EventBase eventBase, IEventBus eventBus)
        {
            // A null eventBus throws NullReferenceException here, because the call is made on it.
            eventBus.Publish(eventBase);
        }

        public static void PublishAsync(this EventBase eventBase, IEventBus eventBus)
        {
            eventBus.PublishAsync(eventBase);
        }

        public static void PublishAsync(this EventBase eventBase, IEventBus eventBus, AsyncCallback asyncCallback)
        {
            eventBus.PublishAsync(eventBase, asyncCallback);
        }

        public static void Unsubscribe(this SubscriptionToken token, IEventBus eventBus)
        {
            eventBus.Unsubscribe(token);
        }
    }
}
