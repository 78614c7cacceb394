/*
 * Data-free marker attribute that can only be applied to properties.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropEditorTextArea : Attribute
    {
        public PropEditorTextArea()
        {
        }
    }
}
