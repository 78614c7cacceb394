using System;

namespace Carbon.Nodes.Attributes
{
    /// <summary>
    /// Marks a property that is edited with the category editor.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropCategoryEditor : Attribute
    {
        public PropCategoryEditor()
        {
        }
    }
}
