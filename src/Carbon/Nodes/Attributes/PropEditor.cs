/*
 * Marks a property for the editor list; BaseNode.GetEditorProperties collects every property
 * carrying it.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropEditor : Attribute
    {
        public PropEditor()
        {
        }
    }
}
