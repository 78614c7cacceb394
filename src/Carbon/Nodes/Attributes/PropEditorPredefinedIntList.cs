/*
 * Property attribute storing two names, IntListName and DisplayListName; the latter is the empty
 * string when the second argument is left out.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropEditorPredefinedIntList : Attribute
    {
        public string IntListName { get; }
        public string DisplayListName { get; }

        public PropEditorPredefinedIntList(string IntList, string DisplayNames = "")
        {
            IntListName = IntList;
            DisplayListName = DisplayNames;
        }
    }
}
