/*
 * Marker attribute for properties; BaseNode puts it on its getter-only VariableName.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropReadonly : Attribute
    {
        public PropReadonly()
        {
        }
    }
}
