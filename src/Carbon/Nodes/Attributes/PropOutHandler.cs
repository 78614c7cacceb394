using System;

namespace Carbon.Nodes.Attributes
{
    /// <summary>
    /// Marks a property that hands out new output ports.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropOutHandler : Attribute
    {
        public PropOutHandler()
        {
        }
    }
}
