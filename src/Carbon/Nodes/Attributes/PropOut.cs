/*
 * Marks node output properties; BaseNode.GetOutProperties collects them by reflection.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropOut : Attribute
    {
        public PropOut()
        {
        }
    }
}
