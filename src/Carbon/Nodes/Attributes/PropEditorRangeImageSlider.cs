/*
 * Property attribute bundling a ForegroundImage string, float Min and Max, and a Title that
 * defaults to empty; the constructor takes the image before the bounds and checks nothing.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropEditorRangeImageSlider : Attribute
    {
        public float Min { get; }
        public float Max { get; }
        public string ForegroundImage { get; }
        public string Title { get; }

        public PropEditorRangeImageSlider(string foregroundImage, float min, float max, string title="")
        {
            ForegroundImage = foregroundImage;
            Min = min;
            Max = max;
            Title = title;
        }
    }
}
