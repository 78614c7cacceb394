using System;

namespace Nodes.Data
{
    /// <summary>
    /// Makes a default instance of a type for a new custom property: a value type's default, or a
    /// new object from the public parameterless constructor. Returns null when the type has none.
    /// </summary>
    public static class InstanceFactory
    {
        public static object CreateInstance(Type type)
        {
            if (type.IsValueType)
                return Activator.CreateInstance(type);
            if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null)
                return null;
            return Activator.CreateInstance(type);
        }
    }
}
