/*
 * Data-free marker attribute restricted to properties by its AttributeUsage.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropGuidBrowser : Attribute
    {
        public PropGuidBrowser()
        {
        }
    }
}
