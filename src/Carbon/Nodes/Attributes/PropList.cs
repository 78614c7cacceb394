/*
 * Property attribute holding one PropsKey string; the constructor always overwrites its
 * empty-string initializer.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropList : Attribute
    {
        public string PropsKey { get; } = "";

        public PropList(string propsKey)
        {
            PropsKey = propsKey;
        }
    }
}
