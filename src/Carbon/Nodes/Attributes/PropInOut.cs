/*
 * Data-free marker attribute, usable only on properties and no other member kind.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropInOut : Attribute
    {
        public PropInOut()
        {
        }
    }
}
