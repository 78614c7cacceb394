using System;
using System.Collections.Generic;

namespace MelnoVex.LibPortable.Services
{
    /// <summary>
    /// Per-instance registry, one service per exact type; unlike ServiceLocator a duplicate
    /// registration throws.
    /// </summary>
    public class ServiceProvider
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// Add a new service to the repository:
        /// If the service already exists, it throws an Exception.
        /// </summary>
        /// <typeparam name="T">is the service type</typeparam>
        /// <param name="service">is the service instance</param>
        public void Register<T>(T service)
        {
            var type = typeof(T);
            if (services.ContainsKey(type))
                throw new Exception("Service already registered!");
            services.Add(typeof(T), service);
        }

        public bool Contains<T>()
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
        public T Resolve<T>()
        {
            var returnValue = Resolve(typeof(T));
            // A missing value-type service throws here when null is unboxed.
            return (T)returnValue;
        }

        /// <summary>
        /// Get the specified service from the repository.
        /// If service doesn't exists, returns null.
        /// </summary>
        /// <param name="type">is the service type.</param>
        public object Resolve(Type type)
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
