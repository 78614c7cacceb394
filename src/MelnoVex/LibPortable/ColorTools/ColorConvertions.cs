/*
 * Converts between a packed integer color and hue/saturation/brightness values on integer scales,
 * with hue on 0–65535 and saturation and brightness on 0–255. It rescales these to the degree and
 * fraction ranges passed to AColor's HSV routines and back. ColorXY and ColorHSB only hold values.
 */
namespace MelnoVex.LibPortable.ColorTools
{
        public class ColorXY
        {
            public ColorXY(float x, float y)
            {
                X = x;
                Y = y;
            }

            public float X { get; set; }
            public float Y { get; set; }
        }

        public class ColorHSB
        {
            public ColorHSB(float h = 0, float s = 0, float b = 0)
            {
                H = h;
                S = s;
                B = b;
            }

            public float H { get; set; }
            public float S { get; set; }
            public float B { get; set; }
        }

    public class ColorUtils
    {
        public static int ConvertHSB2Color(int hue, int sat, long bri)
        {
            // Hue is mapped linearly onto 0–360, so 32768 gives about 180.0, while saturation and
            // brightness are divided by 255, so 255 gives 1.0.
            float h = ((float)hue / 65535.0f) * 360;
            float s = (float)sat / 255f;
            float b = (float)bri / 255f;

            int intColor = AColor.HSVToColor(new float[] { h, s, b });

            return intColor;
        }
        public static float[] ConvertColorToHueHSB(int colorAsInt)
        {
            float[] hsv = new float[3];

            // After conversion the hue is scaled to 0–65535 and truncated but not clamped, so 180
            // gives 32767. Saturation and brightness are scaled by 255, truncated and then
            // clamped, so 1.0 gives 254 and 0 gives 1.
            AColor.colorToHSV(colorAsInt, hsv);
            
            //NOTES (ok these are the max, but are a lie on some hue devices
            //so you need to fix for those with clamp()
            /*
            *   HUE HSB 1-65535  loop around
            *   SAT  0-255 (invert?) 
            *   BRI  0-255 
            */

            // MAKE POSITIVE NON ZERO

            hsv[0] = (int)(hsv[0] * (65535f / 360f));
            hsv[1] = Clamp((int)(hsv[1] * 255f), 1, 254);
            hsv[2] = Clamp((int)(hsv[2] * 255f), 1, 254);

            return hsv;
        }
        
        public static int GetHueBriFromIntegerColor(int colorAsInt)
        {
            float[] hsv = new float[3];
            AColor.colorToHSV(colorAsInt, hsv);
            // Uses the same brightness scaling and clamping as ConvertColorToHueHSB, returning
            // only the third HSV component.
            return Clamp((int)(hsv[2] * 255f), 1, 254);
        }

        public static int Clamp(int value, int min, int max) // Mathf.Clamp() style
        {
            // The maximum is checked first, so 300 gives 254; if min exceeded max the result would
            // be min.
            value = value > max ? max : value;
            value = value < min ? min : value;
            return value;
        }
    }
}
