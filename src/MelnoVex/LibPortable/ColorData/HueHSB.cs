/*
 * Holds a color as integer hue, saturation and brightness; saturation and brightness default to
 * 255, and Clone copies all three into a new instance.
 */
namespace MelnoVex.LibPortable.ColorData
{
    public class HueHSB
    {
        public int Hue { get; set; }
        public int Sat { get; set; } = 255;
        public int Bri { get; set; } = 255;

        public HueHSB() { }

        public HueHSB(int hue, int sat, int bri)
        {
            this.Hue = hue;
            this.Sat = sat;
            this.Bri = bri;
        }


        
        public HueHSB Clone()
        {
            return new HueHSB(Hue, Sat, Bri);
        }

    }
}
