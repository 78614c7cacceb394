/*
 * Property attribute holding two strings, Image and LabelText, set once from the constructor's
 * image and label arguments.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropEditorImage : Attribute
    {
        public string Image { get; }
        public string LabelText { get; }

        public PropEditorImage(string image, string label)
        {
            Image = image;
            LabelText = label;
        }
    }
}
