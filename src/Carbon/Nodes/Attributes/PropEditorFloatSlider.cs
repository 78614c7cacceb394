/*
 * Property attribute carrying float Min and Max bounds, stored as passed with no check that Min is
 * below Max.
 */
using System;

namespace Carbon.Nodes.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropEditorFloatSlider : Attribute
    {
        public float Min { get; }
        public float Max { get; }

        public PropEditorFloatSlider(float min, float max)
        {
            Min = min;
            Max = max;
        }
    }
}
