using System;

namespace Carbon.Nodes.Attributes
{
    /// <summary>
    /// Marks a property that hands out new input ports (the node creates one per incoming link).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropInHandler : Attribute
    {
        public PropInHandler()
        {
        }
    }
}
