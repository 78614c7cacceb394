/*
 * Checks that the chosen output device and a user delay set DelayProviderHttp.HttpLatencyInMS.
 */
using MelnoVex.LibPortable.DelayProvider;
using MelnoVex.LibPortable.DelayProvider.Models;
using Xunit;

public class DelayModelTests
{
    [Fact]
    public void OutputDeviceSetsTheLatencyAddedToLightCommands()
    {
        Platform.Setup();
        var model = new DelayModel("DelayTest");
        try
        {
            model.SetCurrentDeviceType(DelayModel.DeviceType.BlueTooth);
            Assert.Equal(DefaultDelays.BlueToothDelayInMS, DelayProviderHttp.HttpLatencyInMS);

            // The user delay replaces the device's default only once UseUserDefinedDelayInstead is
            // true.
            model.CustomUserDelayInMS = 250;
            model.UseUserDefinedDelayInstead = true;
            Assert.Equal(250, DelayProviderHttp.HttpLatencyInMS);
        }
        finally
        {
            // HttpLatencyInMS is read through the type, so the change outlives this model; finally
            // sets the default device back.
            model.SetCurrentDeviceType(DelayModel.DeviceType.Default);
            model.UseDelayForBlueToothAndChromecast = true;
            model.Destroy();
        }
    }
}
