using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MelnoVex.LibPortable.EventBus
{
    /// <summary>
    /// The shared event bus. Post hands the event, on the caller's thread, to every method marked
    /// [Subscribe] of each registered object whose single parameter accepts the event's type.
    /// </summary>
    public class BusProvider
    {
        public static BusProvider Instance { get; } = new BusProvider();

        private readonly List<object> subscribers = new List<object>();
        private readonly Dictionary<Type, MethodInfo[]> handlersByType = new Dictionary<Type, MethodInfo[]>();

        /// <summary>
        /// Registering an object twice keeps one registration, so its handlers run once per post.
        /// </summary>
        public void Register(object subscriber)
        {
            lock (subscribers)
            {
                if (!subscribers.Any(s => ReferenceEquals(s, subscriber)))
                {
                    subscribers.Add(subscriber);
                }
            }
        }

        public void Unregister(object subscriber)
        {
            lock (subscribers)
            {
                subscribers.RemoveAll(s => ReferenceEquals(s, subscriber));
            }
        }

        public void Post(object e)
        {
            object[] targets;
            lock (subscribers)
            {
                targets = subscribers.ToArray();
            }
            foreach (object target in targets)
            {
                foreach (MethodInfo handler in Handlers(target.GetType()))
                {
                    if (handler.GetParameters()[0].ParameterType.IsInstanceOfType(e))
                    {
                        handler.Invoke(target, BindingFlags.DoNotWrapExceptions, null, new[] { e }, null);
                    }
                }
            }
        }

        private MethodInfo[] Handlers(Type type)
        {
            lock (handlersByType)
            {
                MethodInfo[] handlers;
                if (!handlersByType.TryGetValue(type, out handlers))
                {
                    handlers = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .Where(m => m.GetCustomAttribute<Subscribe>() != null && m.GetParameters().Length == 1)
                        .ToArray();
                    handlersByType[type] = handlers;
                }
                return handlers;
            }
        }
    }
}
