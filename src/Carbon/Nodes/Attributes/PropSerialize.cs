/*
 * Marks properties that BaseNode.GetSerializableProperties returns through reflection.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropSerialize : Attribute
    {
        public PropSerialize()
        {
        }
    }
}
