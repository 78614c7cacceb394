namespace Carbon.Nodes.CompoundData
{
    /// <summary>
    /// A range from Min to Max, e.g. the hue range 0..360 of a mood.
    /// </summary>
    public class RangeFloatValue
    {
        public RangeFloatValue(float minimum, float maximum)
        {
            Min = minimum;
            Max = maximum;
        }

        public float Min { get; set; }
        public float Max { get; set; }
    }
}
