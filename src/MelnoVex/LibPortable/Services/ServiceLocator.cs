using System;
using System.Collections.Generic;

namespace MelnoVex.LibPortable.Services
{
    /// <summary>
    /// Process-wide registry holding one instance per exact type; not synchronized.
    /// </summary>
    public static class ServiceLocator
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// Add a new service to the repository:
        /// If the service already exists, a message is written and it is not added again.
        /// </summary>
        /// <typeparam name="T">is the service type</typeparam>
        /// <param name="service">is the service instance</param>
        public static void Register<T>(T service)
        {
            var type = typeof(T);
            // A duplicate is ignored and the first registration is kept.
            if (services.ContainsKey(type))
            {
                System.Console.WriteLine("Service already registered!");
                return;
            }
            services.Add(typeof(T), service);
        }

        public static bool Contains<T>()
        {
            var type = typeof(T);
            if (services.ContainsKey(type))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Get the specified service from the repository.
        /// If service doesn't exists, returns null.
        /// </summary>
        /// <typeparam name="T">is the service type</typeparam>
        /// <returns>Object reference of the specified service</returns>
        public static T Resolve<T>()
        {
            var returnValue = Resolve(typeof(T));
            // For a missing value type T this cast of null throws instead of returning default.
            return (T)returnValue;
        }

        /// <summary>
        /// Get the specified service from the repository.
        /// If service doesn't exists, returns null.
        /// </summary>
        /// <param name="type">is the service type.</param>
        public static object Resolve(Type type)
        {
            object service;
            if (services.TryGetValue(type, out service))
            {
                return service;
            }

            return null;
        }

    }
}
