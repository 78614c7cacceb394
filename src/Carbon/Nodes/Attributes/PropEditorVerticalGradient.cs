/*
 * Marker attribute without parameters or data, allowed only on properties.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropEditorVerticalGradient : Attribute
    {
        public PropEditorVerticalGradient()
        {
        }
    }
}
