/*
 * Marks node input properties; BaseNode.GetInProperties finds them by reflection.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropIn : Attribute
    {
        public PropIn()
        {
        }
    }
}
