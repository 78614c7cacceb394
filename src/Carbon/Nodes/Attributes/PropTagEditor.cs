/*
 * Marker attribute for properties; BaseNode applies it to its Tag property.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropTagEditor : Attribute
    {
        public PropTagEditor()
        {
        }
    }
}
