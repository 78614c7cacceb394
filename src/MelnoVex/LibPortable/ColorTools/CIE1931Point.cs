namespace MelnoVex.LibPortable.ColorTools
{
    /// <summary>
    /// A chromaticity in CIE 1931 xy; z is 1 - x - y.
    /// </summary>
    public struct CIE1931Point
    {
        public double x;
        public double y;

        public CIE1931Point(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public double z
        {
            get { return 1.0 - x - y; }
        }
    }
}
