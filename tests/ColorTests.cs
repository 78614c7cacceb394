/*
 * Checks HSB to RGB on the bridge's 0–65535 hue scale, where 21845 is a third of it and gives
 * green and 65535 gives red again, and colour to bridge HSB with 254 as full saturation and
 * brightness.
 */
using MelnoVex.LibPortable.ColorTools;
using Q42.HueApi.ColorConverters;
using Xunit;

public class ColorTests
{
    [Theory]
    [InlineData(21845, 0, 1, 0)]
    [InlineData(65535, 1, 0, 0)]
    public void HsbGivesRgbOfTheBridgeHue(int hue, double r, double g, double b)
    {
        RGBColor rgb = new HSB { Hue = hue, Saturation = 255, Brightness = 255 }.GetRGB();

        Assert.Equal(r, rgb.R, 2);
        Assert.Equal(g, rgb.G, 2);
        Assert.Equal(b, rgb.B, 2);
    }

    [Fact]
    public void ColourBecomesBridgeHueSaturationAndBrightness()
    {
        float[] hsb = ColorUtils.ConvertColorToHueHSB(AColor.parseColor("#00ffff"));

        Assert.Equal(new float[] { 32767, 254, 254 }, hsb);
    }
}
