// Stands in for the Q42.HueApi library: an RGB colour with channels 0..1.
namespace Q42.HueApi.ColorConverters
{
    public struct RGBColor
    {
        public double R;
        public double G;
        public double B;

        public RGBColor(double red, double green, double blue)
        {
            R = red;
            G = green;
            B = blue;
        }

        public override string ToString()
        {
            return "RGB(" + R + ", " + G + ", " + B + ")";
        }
    }
}
