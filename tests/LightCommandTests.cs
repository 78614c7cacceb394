/*
 * Checks the payloads built from a LightCmd: the Hue bridge's JSON in its own units, the xy form
 * clamped to a lamp's gamut and stripped of colour when off, and IKEA data with its hue scaled and
 * no colour key when none is given.
 */
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.Data;
using Newtonsoft.Json.Linq;
using Xunit;

public class LightCommandTests
{
    [Fact]
    public void HuePayloadScalesDegreesAndFractionsToBridgeUnits()
    {
        var cmd = new LightCmd { Hue = 180, Sat = 0.5f, Bri = 1, On = true, Transitiontime = 4 };

        // The payload is compared as a whole string, so key order counts. 180 of 360 degrees is
        // 32767.5 of 65535, and 0.5 of 255 is 127.5; both are cut down.
        Assert.Equal("{\"hue\":32767,\"sat\":127,\"bri\":255,\"on\":true,\"transitiontime\":4}", LightCmdFactory.HueProcessor(cmd));
    }

    [Fact]
    public void HueXYPayloadKeepsTheColourInsideTheLightsGamut()
    {
        // Pure red lies outside gamut B (LCT001), so it is moved to that gamut's red corner.
        JObject payload = JObject.Parse(LightCmdFactory.HueProcessorXY(new LightCmd(unchecked((int)0xFFFF0000), true, 0), "LCT001"));

        Assert.Equal(0.675, (double)payload["xy"][0], 3);
        Assert.Equal(0.322, (double)payload["xy"][1], 3);
        Assert.Equal(255, (int)payload["bri"]);
        Assert.True((bool)payload["on"]);
    }

    [Fact]
    public void HueXYPayloadOfAnOffCommandCarriesNoColour()
    {
        var cmd = new LightCmd { Hue = 0, Sat = 1, Bri = 1, On = false, Transitiontime = 2 };

        Assert.Equal("{\"on\":false,\"transitiontime\":2}", LightCmdFactory.HueProcessorXY(cmd, "LCT015"));
    }

    [Fact]
    public void IkeaPayloadScalesDegreesToTheLightsHueRange()
    {
        var cmd = new LightCmd { Hue = 180, Sat = 1, Bri = 1 };

        // Half the circle, 180 degrees, is expected as 127.
        Assert.Equal(127, (int)JObject.Parse(new LightCmdIkeaData(cmd).ToString())["3311"][0]["5708"]);
    }

    [Fact]
    public void IkeaCommandWithoutAColourSendsNoColour()
    {
        // Neither command sets Hue or Sat; the second also sets On and Transitiontime.
        foreach (var cmd in new[] { new LightCmd { Bri = 0.5f }, new LightCmd { On = true, Bri = 0.5f, Transitiontime = 4 } })
        {
            var data = LightCmdIkeaDataSplit.SplitCommand(cmd);

            Assert.All(new[] { data.Values1, data.Values2, data.Values3 }, values => Assert.False(values.ContainsKey("5709")));
            // Key 5851 must be in the first or the second group.
            Assert.Contains(new[] { data.Values1, data.Values2 }, values => values.ContainsKey("5851"));
        }
    }
}
