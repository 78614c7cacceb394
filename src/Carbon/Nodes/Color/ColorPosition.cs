namespace Carbon.Nodes.Color
{
    /// <summary>
    /// One stop of a gradient: an ARGB colour at a position from 0 to 1.
    /// </summary>
    public class ColorPosition
    {
        public int color;
        public float position;
    }
}
