/*
 * Checks the node engine through small graphs and single nodes. A ticker loop drives a light
 * platform, a sine of time and a command producer; together they send state commands to the bridge
 * while the graph plays and none after Stop. A destroyed loop calls Stop on its nodes before
 * OnDetach, and a OneWayLink pushes changed outputs into inputs. Slider values and graph settings
 * are stored under their ids so that new instances can read them back. A platform node can also
 * switch back to a light system it made earlier.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Color;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Generators;
using Carbon.Nodes.Light;
using Carbon.Nodes.Mathf;
using Carbon.Nodes.Time;
using HueBridge;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.SharedPreferences;
using Xunit;

public class EngineTests
{
    [Fact]
    public async Task GraphSendsLightCommandsWhilePlayingAndNoneAfterStop()
    {
        Hue.Connected();
        HueBridgeStandIn bridge = Hue.Bridge;
        var graph = new NodeGraphBase { Index = 60 };
        var loop = new NodeTickerLoop();
        var platform = new NodeLightPlatform { Platform = LightCmdFactory.ApiPlatform.Hue };
        var sinus = new NodeSinusTime();
        var color = new NodeColorHSB { S = 1, B = 1 };
        var random = new NodeRandomSlider { Min = 0.05f, Max = 0.05f };
        var producer = new NodeLightCommandProducerTime { Actions = "r" };
        // Only the platform, the sine and the producer are attached to the loop; the colour and
        // random nodes reach the producer through the links below.
        foreach (var node in new Carbon.Nodes.Interfaces.INode[] { loop, platform, sinus, color, random, producer })
            graph.AddNode(node);
        loop.Attach(platform);
        loop.Attach(sinus);
        loop.Attach(producer);
        // The colour's hue follows the sine, the colour feeds the producer, and the random
        // slider's Ref port fills the producer's IRndProvider port.
        new OneWayLink(sinus, "Out", color, "H");
        new OneWayLink(color, "Color", producer, "Color");
        new OneWayLink(random, "Ref", producer, "IRndProvider");

        // The count is taken before Play, so only commands from this run count toward the three
        // awaited.
        int before = bridge.StateCommandCount;
        Task playing = graph.Play();
        Assert.True(Platform.WaitUntil(() => bridge.StateCommandCount >= before + 3));
        // Awaiting the Play task after Stop lets the loop finish before the bridge is checked for
        // silence.
        graph.Stop(false);
        await playing;
        Hue.AssertQuiet(bridge);
    }

    /// <summary>Notes the loop's calls that a node gets while it ticks, stops and leaves.</summary>
    class TickProbe : NodeBaseTick
    {
        /// <summary>
        /// The loop writes Calls from its own thread while the test reads it, so every access locks
        /// the list.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        public override void Update() { lock (Calls) Calls.Add("Update"); }
        public override void Stop() { lock (Calls) Calls.Add("Stop"); }
        public override void OnDetach() { lock (Calls) Calls.Add("OnDetach"); }
        /// <summary>
        /// Update entries are dropped so the end order can be checked however many ticks ran:
        /// Update, Update, Stop, OnDetach gives Stop, OnDetach.
        /// </summary>
        public List<string> Ends() { lock (Calls) return Calls.FindAll(c => c != "Update"); }
    }

    [Fact]
    public async Task DestroyingARunningLoopStopsItsNodesBeforeDetachingThem()
    {
        var loop = new NodeTickerLoop();
        var node = new TickProbe();
        loop.Attach(node);
        Task running = loop.Start();
        Assert.True(Platform.WaitUntil(() => { lock (node.Calls) return node.Calls.Contains("Update"); }));

        loop.Destroy();
        await running;

        Assert.Equal("Stop", node.Ends()[0]);
        Assert.Equal("OnDetach", node.Ends()[^1]);
    }

    [Fact]
    public void OneWayLinkCarriesAChangedValueToTheInPort()
    {
        var add = new NodeAddFloat { A = 1 };
        var multiply = new NodeMultiplyFloat { B = 2 };
        new OneWayLink(add, "Out", multiply, "A");

        // B changes after the link exists, so multiply.A gets 1 + 2 = 3 only through the link, and
        // multiply.Out becomes 3 × 2 = 6.
        add.B = 2;

        Assert.Equal(3, multiply.A);
        Assert.Equal(6, multiply.Out);
    }

    [Fact]
    public void UserSliderValueIsKeptUnderItsPrefsGuidAndReadBack()
    {
        Platform.Setup();
        var slider = new NodeUserSlider { Name = "Kept Slider", PrefsGuidID = "Nkept" };
        slider.Activate();
        slider.UserValue = 0.3f;
        // The value is read straight from the section named "P" plus the prefs id, here "PNkept",
        // under the slider's VariableName; the default of 0 makes a missing entry fail.
        Assert.Equal(0.3f, ServiceLocator.Resolve<PrefsSectionInterface>().getSharedPreferences("PNkept", 0).getFloat(slider.VariableName, 0));
        slider.Destroy();

        var again = new NodeUserSlider { Name = "Kept Slider", PrefsGuidID = "Nkept" };
        again.Activate();
        Assert.Equal(0.3f, again.UserValue);
        Assert.Equal(0.3f, again.Out);
        again.Destroy();

        var other = new NodeUserSlider { Name = "Kept Slider", PrefsGuidID = "Nother", DefaultStartValue = 0.7f };
        other.Activate();
        Assert.Equal(0.7f, other.UserValue);
        other.Destroy();
    }

    [Fact]
    public void SolutionSettingsKeepTheStoredKeysAndTheDefaults()
    {
        Platform.Setup();
        // Every call uses a fresh graph with the same SOLUTIONGUID, so the true read back must
        // come from storage.
        new NodeGraphBase { SOLUTIONGUID = "Skept" }.SetBool("Kept", true);
        new NodeGraphBase { SOLUTIONGUID = "Skept" }.SetInt("Volume", 3);
        Assert.True(new NodeGraphBase { SOLUTIONGUID = "Skept" }.GetBool("Kept"));

        var graph = new NodeGraphBase { SOLUTIONGUID = "Sreset" };
        graph.ResetSolutionPrefsDataToDefault();
        graph.SetBool("Changed", true);
        Assert.False(graph.CustomDataDefault.ContainsKey("Changed"));
    }

    [Fact]
    public void ChoosingAPlatformAgainSwitchesBackToItsLightSystem()
    {
        Hue.Connected();
        var hue = new NodeLightPlatform { Platform = LightCmdFactory.ApiPlatform.Hue };
        var system = NodeLightPlatform.CurrentLightSystem;
        try
        {
            new NodeLightPlatform { Platform = LightCmdFactory.ApiPlatform.VirtualBulbs };
            // A second node choosing VirtualBulbs replaces the static current system; setting Hue
            // again on the first node brings back the very same instance.
            Assert.NotSame(system, NodeLightPlatform.CurrentLightSystem);
            hue.Platform = LightCmdFactory.ApiPlatform.Hue;
            Assert.Same(system, NodeLightPlatform.CurrentLightSystem);
        }
        finally
        {
            // Both statics are put back even when an assert fails, because other tests in the
            // process share them.
            LightCmdFactory.CurrentPlatform = LightCmdFactory.ApiPlatform.Hue;
            NodeLightPlatform.CurrentLightSystem = system;
        }
    }
}
