using System;

namespace Carbon.Nodes.Attributes
{
    /// <summary>
    /// Marks a method that the node editor offers as a button.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ActionButton : Attribute
    {
        public ActionButton()
        {
        }
    }
}
