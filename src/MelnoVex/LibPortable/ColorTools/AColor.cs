/*
 * Converts colours among packed ARGB ints, HSV and HSB float arrays, hex strings and CIE xy.
 * colorToHSV is the one path from an int to components, and hue, saturation and brightness each
 * run it on a fresh array and pick one slot. HSBtoColor scales hue to degrees and goes through
 * HSVToColor, which divides it back and calls HSBtoRGB, so both builders share one formula.
 */
using System;
using System.Globalization;
using Q42.HueApi.ColorConverters;

namespace MelnoVex.LibPortable.ColorTools
{
    /// <summary>
    /// Colour helpers on ARGB ints as Android packs them (0xAARRGGBB). HSV arrays hold hue in
    /// degrees 0-360; the HSB methods take and give hue as a fraction 0-1. Saturation and
    /// brightness are 0-1 everywhere.
    /// </summary>
    public static class AColor
    {
        public static int HSVToColor(float[] hsv)
        {
            float[] rgb = HSBtoRGB(hsv[0] / 360f, hsv[1], hsv[2]);
            // The result is always opaque. For example, hsv { 0, 1, 1 } gives rgb { 1, 0, 0 } and
            // 0xFFFF0000, which is -65536 as an int; unchecked is needed because 0xFF000000 is
            // above int.MaxValue.
            return unchecked((int)0xFF000000)
                | ((int)Math.Round(rgb[0] * 255) << 16)
                | ((int)Math.Round(rgb[1] * 255) << 8)
                | (int)Math.Round(rgb[2] * 255);
        }

        public static void colorToHSV(int color, float[] hsv)
        {
            // The alpha byte is ignored.
            float r = ((color >> 16) & 0xFF) / 255f;
            float g = ((color >> 8) & 0xFF) / 255f;
            float b = (color & 0xFF) / 255f;
            float max = Math.Max(r, Math.Max(g, b));
            float min = Math.Min(r, Math.Min(g, b));
            float delta = max - min;

            float h = 0;
            // Greys, black and white included, have delta 0 and get hue 0.
            if (delta > 0)
            {
                if (max == r) h = 60f * (((g - b) / delta) % 6f);
                else if (max == g) h = 60f * (((b - r) / delta) + 2f);
                else h = 60f * (((r - g) / delta) + 4f);
            }
            // C# % keeps the sign of the dividend. For example, r 1, g 0, b 0.5 gives delta 1 and
            // (0 - 0.5) % 6 = -0.5, so h is -30, and this step turns it into 330.
            if (h < 0) h += 360f;

            hsv[0] = h;
            // Black has max 0, so saturation is set to 0 and never divided by zero.
            hsv[1] = max == 0 ? 0 : delta / max;
            hsv[2] = max;
        }

        public static float hue(int color)
        {
            float[] hsv = new float[3];
            colorToHSV(color, hsv);
            // Hue is returned as a fraction 0-1 to match the HSB methods, not in degrees.
            return hsv[0] / 360f;
        }

        public static float saturation(int color)
        {
            float[] hsv = new float[3];
            colorToHSV(color, hsv);
            return hsv[1];
        }

        public static float brightness(int color)
        {
            float[] hsv = new float[3];
            colorToHSV(color, hsv);
            return hsv[2];
        }

        /// <summary>
        /// hsb holds hue as a fraction 0-1, e.g. { 0.5f, 1, 1 } is cyan.
        /// </summary>
        public static int HSBtoColor(float[] hsb)
        {
            return HSVToColor(new float[] { hsb[0] * 360f, hsb[1], hsb[2] });
        }

        /// <summary>
        /// Returns red, green and blue 0-1; e.g. hue 0, sat 1, bri 1 gives { 1, 0, 0 }.
        /// </summary>
        public static float[] HSBtoRGB(float hue, float saturation, float brightness)
        {
            // Only the fraction of hue is kept, so 1.25 and -0.75 both act as 0.25. Times 6, it
            // picks one of six 60-degree sectors, and f is the position within that sector.
            float h = (hue - (float)Math.Floor(hue)) * 6f;
            int sector = (int)Math.Floor(h) % 6;
            float f = h - (float)Math.Floor(h);
            float p = brightness * (1f - saturation);
            float q = brightness * (1f - saturation * f);
            float t = brightness * (1f - saturation * (1f - f));
            // For example, hue 0.5, sat 1, bri 1 gives h 3 and f 0, so p 0, q 1, t 0, and sector 3
            // returns { 0, 1, 1 }.
            switch (sector)
            {
                case 0: return new float[] { brightness, t, p };
                case 1: return new float[] { q, brightness, p };
                case 2: return new float[] { p, brightness, t };
                case 3: return new float[] { p, q, brightness };
                case 4: return new float[] { t, p, brightness };
                default: return new float[] { brightness, p, q };
            }
        }

        /// <summary>
        /// Accepts "#RRGGBB" and "#AARRGGBB".
        /// </summary>
        public static int parseColor(string colorString)
        {
            string hex = colorString.TrimStart('#');
            // Non-hex characters throw here, and more than 8 digits overflow uint, before the
            // length check. "#FF0000" gets alpha 0xFF and becomes 0xFFFF0000.
            uint value = uint.Parse(hex, NumberStyles.HexNumber);
            if (hex.Length == 6)
            {
                value |= 0xFF000000;
            }
            else if (hex.Length != 8)
            {
                // Other lengths that did parse, such as "#FFF", are refused here.
                throw new ArgumentException("Unknown color: " + colorString);
            }
            return unchecked((int)value);
        }

        /// <summary>
        /// sRGB channels 0-1 to CIE xy with no light's gamut applied; black gives 0,0.
        /// </summary>
        public static ColorXY ConvertRGBToXY(float red, float green, float blue)
        {
            CIE1931Point point = HueColorConverter.RgbToXY(new RGBColor(red, green, blue), null);
            return new ColorXY((float)point.x, (float)point.y);
        }
    }
}
