/*
 * Walks ConnectorIkea from the choice of platform through to light commands against a local
 * gateway object, following progress through the GatewayStateEvent states the bus delivers.
 * Choosing the Ikea smart platform must report the Ikea light platform, and discovery must list
 * exactly the gateway's address. Pairing with a wrong code stores no key, while pairing with the
 * gateway's QR code stores its address, name and key and loads its lights. A colour command then
 * changes one bulb only, and a start after the gateway stops fails. The finally block unsubscribes
 * and shuts down the gateway link, the connector and the light model, since the bus outlives the
 * test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppList;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.LightCommands.SystemIkea;
using MelnoVex.LibPortable.Redbus;
using MelnoVex.LibPortable.SmartLightsConnectors;
using Network;
using Tradfri.Connect;
using Tradfri.Connect.Events;
using Tradfri.SmartLightsConnectors;
using TradfriGateway;
using Xunit;
using static Tradfri.Connect.Events.GatewayStateEvent.State;

/// <summary>
/// The IKEA connector set up as its caller, the other version's AppCore, sets it up, with the
/// reachability probe the app hands in, against the gateway stand-in.
/// </summary>
public class IkeaTests
{
    [Fact]
    public async Task TheConnectorFindsThePairedGatewayLoadsItsLightsAndSendsThemCommandsAndAWrongCodePairsNothing()
    {
        Platform.Setup();
        var states = new List<GatewayStateEvent.State>();
        var token = RedEventBus.Instance.Subscribe<GatewayStateEvent>(e => { lock (states) states.Add(e.CurrentState); });
        // The wait passes once the state has appeared anywhere in the list, not necessarily as the
        // latest one, polling for up to 20 seconds.
        Func<GatewayStateEvent.State, bool> reached = state => Platform.WaitUntil(() => { lock (states) return states.Contains(state); }, 20000);
        LightCmdFactory.ApiPlatform? platform = null;
        var smart = new SmartConnector { OnInitLightPlatform = p => platform = p };
        var ikea = new ConnectorIkea("Test", AppListStandIn.DefaultUrl, "", "");
        // The implementation made during setup is kept in SystemIkea's static field.
        ikea.OnSetupDone = implementation => SystemIkea.SystemIkeaTradfri = implementation;
        smart.Add(ikea);
        using (var gateway = new TradfriGatewayStandIn("127.0.0.90") { Out = null })
        {
            try
            {
                gateway.Start();
                smart.SetPlatform(SmartData.SmartPlatform.Ikea);
                Assert.Equal(LightCmdFactory.ApiPlatform.Ikea, platform);
                ikea.Gateway.Reachability = new CheckIPExists();
                _ = ikea.Gateway.Start();
                Assert.True(reached(IpListUpdated));
                Assert.Equal(new[] { gateway.Address }, ikea.Gateway.GatewayIPs);

                // The serial is everything before the first comma, so a code such as "SERIAL,CODE"
                // becomes "SERIAL,not-the-code": the right gateway with the wrong code.
                string serial = gateway.QrCode.Split(',')[0];
                // The address is published first, then the QR data.
                RedEventBus.Instance.Publish(new ConnectToNewIPEvent(gateway.Address));
                RedEventBus.Instance.Publish(new QrReaderDataEvent(serial + ",not-the-code"));
                Assert.True(reached(CouldNotCreatePSK));
                Assert.True(reached(CouldNotConnectToPreviousIP));
                Assert.Empty(new GatewayPrefs().Data.PSK);
                Assert.DoesNotContain(gateway.Changes, line => line.Contains("paired"));

                RedEventBus.Instance.Publish(new ConnectToNewIPEvent(gateway.Address));
                RedEventBus.Instance.Publish(new QrReaderDataEvent(gateway.QrCode));
                Assert.True(reached(Connected));
                // A new GatewayPrefs reads back what was stored.
                var stored = new GatewayPrefs().Data;
                Assert.Equal(gateway.Address, stored.GatewayIP);
                Assert.Equal(gateway.Name, stored.GatewayName);
                Assert.NotEmpty(stored.PSK);
                Assert.Equal(TradfriGatewayStandIn.DefaultLights.Split(';'), ikea.Gateway.Bulbs.Select(b => b.name));

                // Started as the light platform starts it; a replay before any other command has nothing to replay.
                var system = new SystemIkea();
                system.SystemStart();
                await system.ExecuteLightCmd(new LightCmd { Action = "p" });
                var bulb = ikea.Gateway.Bulbs[1].index;
                await system.ExecuteLightCmd(new LightCmd { Action = "sl", LightIdentifier = bulb, Hue = 0, Sat = 1, Bri = 1 });
                // The test polls until the commanded bulb's value under key 5850 reads 1.
                Assert.True(Platform.WaitUntil(() => (int)gateway.LightControl(long.Parse(bulb))["5850"] == 1));
                var red = gateway.LightControl(long.Parse(bulb));
                // Hue 0 at full saturation is checked as a ratio, with 5709 above twice 5710,
                // rather than as exact numbers; the whole state serves as the failure message.
                Assert.True((int)red["5709"] > 2 * (int)red["5710"], red.ToString());
                // The first bulb, which was never commanded, keeps 0 under the same key.
                Assert.Equal(0, (int)gateway.LightControl(long.Parse(ikea.Gateway.Bulbs[0].index))["5850"]);

                // The stored gateway no longer answers: the app is told so.
                gateway.Stop();
                // The list is cleared so the wait below sees only states from this failed start.
                lock (states) states.Clear();
                Assert.False(await ikea.Gateway.Start());
                Assert.True(reached(CouldNotConnectToPreviousIP));
            }
            finally
            {
                RedEventBus.Instance.Unsubscribe(token);
                ikea.Gateway.Stop();
                ikea.Deactivate();
                ikea.LightModel.destroy();
            }
        }
    }
}
