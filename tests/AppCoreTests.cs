/*
 * Drives AppCore through its event bus and models against the shared bridge from Hue: light
 * selection and on/off commands, settings and themes saved by OnPause and read back by new model
 * instances, and the app list loader's recovery after a failed request. The process has a single
 * AppCore that every test uses, so a test that changes the selection restores it before it ends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using AppList;
using HueDisco.AppCorePortable;
using HueDisco.AppCorePortable.ModelThemes;
using HueDisco.AppCorePortable.Models;
using HueDisco.AppCorePortable.Models.Events;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.LightsModel.Events;
using Xunit;

public class AppCoreTests
{
    [Fact]
    public void BlinkAllOnAndAllOffGoToTheBridge()
    {
        Hue.Connected();
        try
        {
            // Toggling bulb index 0 takes light "1" out of the selection, and the bridge shows it
            // with alert "select"; lights 2 and 3 stay selected.
            BusProvider.Instance.Post(new UserToggledBulbState(0));
            Assert.True(Platform.WaitUntil(() => (string)Hue.Bridge.LightState("1")["alert"] == "select"));
            Assert.True(Hue.Selected("2,3"));
            bool firstOn = Hue.Bridge.IsOn("1");
            string group = Hue.Model.GetActiveGroupID();

            BusProvider.Instance.Post(new AllSelectedLightsBackToOnEvent());
            Assert.True(Platform.WaitUntil(() => (bool?)Hue.Bridge.Group(group)["action"]["on"] == true));
            Assert.True(Hue.Bridge.IsOn("2") && Hue.Bridge.IsOn("3"));
            BusProvider.Instance.Post(new AllSelectedLightsToOffEvent());
            Assert.True(Platform.WaitUntil(() => !Hue.Bridge.IsOn("2") && !Hue.Bridge.IsOn("3")));
            // The on and off commands go to the active group, so light 1, now outside it, keeps
            // the state it had before them.
            Assert.Equal(firstOn, Hue.Bridge.IsOn("1"));
        }
        finally
        {
            // Selecting all three lights again in finally lets later tests that expect "1,2,3"
            // find the group that way even when an assertion above failed.
            BusProvider.Instance.Post(new UserSelectLightsAllOn());
            Assert.True(Hue.Selected("1,2,3"));
        }
    }

    [Fact]
    public void ThemeAndSettingChangesSurviveAReloadAndTheChangePostsItsEvent()
    {
        Hue.Created();
        using (var events = new BusRecorder())
        {
            AppCore.Instance.SettingsModel.FastStrobe = false;
            // The recorder is disposed before the theme change, so only the FastStrobe assignment
            // is counted, and it must post exactly one event.
            Assert.Single(events.Of<SettingsModelChangedEvent>());
        }
        AppCore.Instance.ThemesModel.AddNewUserTheme(new ThemeUserPalette { Name = "Harbour", Colors = new List<int> { -16776961, -1 } });
        AppCore.Instance.OnPause();

        // New instances read only what OnPause stored, so these checks prove the save and not the
        // in-memory state.
        Assert.False(new SettingsModel("HueDiscoSettings").FastStrobe);
        var reloaded = new ThemesModel();
        Assert.Equal(new[] { -16776961, -1 }, reloaded.PaletteThemes.Single(t => t.Name == "Harbour").Colors);
        Assert.Contains(reloaded.MoodThemes, t => t.Name == "Jungle");
    }

    [Fact]
    public async Task VelsaRaLoadsTheAppListAndTriesAgainAfterAFailure()
    {
        Hue.Created();
        var velsara = new VelsaRaModel();
        // With no app list server listening, the first load fails; the same instance must then
        // succeed once the server starts, and a further call still returns both apps.
        await Assert.ThrowsAsync<HttpRequestException>(() => velsara.LoadDataAsync());

        using (var list = new AppListStandIn())
        {
            list.Start();
            var apps = await velsara.LoadDataAsync();

            Assert.Equal(new[] { "Light Clock", "Party Lights" }, apps.Select(a => a.title));
            Assert.Equal(new[] { false, true }, apps.Select(a => a.iosOnly));
            Assert.Equal("com.example.lightclock", apps[0].packageUrlDroid);
            Assert.Equal(2, (await velsara.LoadDataAsync()).Count);
        }
    }
}
