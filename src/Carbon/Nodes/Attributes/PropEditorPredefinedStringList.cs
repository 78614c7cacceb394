/*
 * Property attribute storing one string, StringList, exactly as given to its constructor and
 * read-only afterwards.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropEditorPredefinedStringList : Attribute
    {
        public string StringList { get; }

        public PropEditorPredefinedStringList(string stringList)
        {
            StringList = stringList;
        }
    }
}
