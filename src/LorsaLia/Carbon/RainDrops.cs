/*
 * RainDrops assembles a graph of nodes that turns time-varying signals into a colour for light
 * commands, with user sliders for speed, blend, saturation and brightness. Setup creates and
 * configures every node, attaches the time-driven ones to a single ticker loop, and wires values
 * between nodes with one-way links. The flow runs from the Speed slider through a range map and
 * two multipliers, then through Perlin and sine time nodes and a clamp. Two gradients are sampled
 * from the clamped value and blended, then split into HSB channels and rescaled. Play activates
 * the nodes and awaits the loop; Stop deactivates them, stops the loop and publishes a stopped
 * event.
 */
using System;
using System.Threading.Tasks;
using Carbon.Nodes;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Base;
using Carbon.Nodes.Color;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Generators;
using Carbon.Nodes.Light;
using Carbon.Nodes.Mappers;
using Carbon.Nodes.Mathf;
using Carbon.Nodes.Nodes.Data;
using Carbon.Nodes.Nodes.HueDisco;
using Carbon.Nodes.Time;
using Carbon.Nodes.Visualize;
using Events;
using MelnoVex.LibPortable.Redbus;

namespace LorsaLia.Carbon {
    /// <summary>
    /// Setup must run before Play or Stop, because both rely on TimeLoop7 and the Nodes that Setup
    /// adds.
    /// </summary>
    public class RainDrops : NodeGraphBase {
        /// <summary>
        /// The single loop that drives the graph; Play awaits it and Stop halts it.
        /// </summary>
        public NodeTickerLoop TimeLoop7 = new NodeTickerLoop ();
        public NodeRandomSlider SimpleRandomBetween5 = new NodeRandomSlider ();
        /// <summary>
        /// The four sliders below are public fields rather than locals in Setup. Along with
        /// TimeLoop7 and SimpleRandomBetween5, they are the only nodes marked PublicVariable.
        /// </summary>
        public NodeUserSlider Speed1 = new NodeUserSlider ();
        public NodeUserSlider UserSlider1 = new NodeUserSlider ();
        public NodeUserSlider Saturation2 = new NodeUserSlider ();
        public NodeUserSlider Brightness1 = new NodeUserSlider ();

        /// <summary>
        /// Builds the graph in three passes: create and add nodes, attach time-driven nodes and
        /// link ports, then assign fixed GuidIDs.
        /// </summary>
        public override void Setup () {
            Name = "Rain Drops";
            Description = "";
            Icon1 = "theme_rain";
            Icon2 = "";
            Icon3 = "";
            Image1 = "";
            Image2 = "";
            Image3 = "";
            // Data1 holds the same "Proc" value that the Settings container stores under MoodType.
            Data1 = "Proc";
            Data2 = "-4880";
            Data3 = "Dynamic";
            // FPS and FrameRate are both set to 20, so the loop's two rate settings agree.
            TimeLoop7.FPS = 20;
            TimeLoop7.FrameRate = 20;
            TimeLoop7.Name = "Time Loop";
            TimeLoop7.Tag = "";
            TimeLoop7.Category = "";
            TimeLoop7.PublicVariable = true;
            TimeLoop7.ExportToAndroid = true;
            TimeLoop7.ExportToIOS = true;
            AddNode (TimeLoop7);

            // CustomData is deserialized with Newtonsoft.Json from a literal into a dictionary
            // holding one MoodType entry; this node is neither attached nor linked.
            var N32 = new NodeExpandableDataContainer () {
                CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>> ("{\n  \"MoodType\": \"Proc\"\n}")
            };
            N32.Name = "Settings";
            N32.Tag = "";
            N32.Category = "";
            N32.PublicVariable = false;
            N32.ExportToAndroid = true;
            N32.ExportToIOS = true;
            AddNode (N32);

            // Platform is set by casting the integer 1 to the ApiPlatform enum. The node is
            // attached to the loop, but no link reads from or writes to it here.
            var N36 = new NodeLightPlatform () {
                Platform = (MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform) 1
            };
            N36.Name = "Light Platform";
            N36.Tag = "";
            N36.Category = "";
            N36.PublicVariable = false;
            N36.ExportToAndroid = true;
            N36.ExportToIOS = true;
            AddNode (N36);

            // The colour producer is the end of the processing chain. Its Color input comes from
            // the HSB 2 Color node and its random provider from SimpleRandomBetween5, and its
            // OutColor feeds node N4. TransitionMin and TransitionMax bound the transition between
            // 3 and 25.
            var N33 = new NodeLightCommandProducerTime () {
                OnChange = false,
                Active = true,
                SetOffCommand = false,
                TransitionMin = 3,
                TransitionMax = 25,
                Actions = "r",
                Priority = 1,
                LifeSpan = 0,
                CurrentlyPlaying = 0,
                DiscardLowerPriorityKeysWhenPlaying = false,
                TransitionType = (NodeLightCommandProducerTime.TransitionTypes) 4
            };
            N33.Name = "Color 2 LightCmd Time";
            N33.Tag = "";
            N33.Category = "";
            N33.PublicVariable = false;
            N33.ExportToAndroid = true;
            N33.ExportToIOS = true;
            AddNode (N33);

            // Frequency and Mult are not set here because links supply both: the mapped speed and
            // the Perlin output. ClampTo0_1 is false, so any clamping happens later in N150.
            var N55 = new NodeSinusTime () {
                TimeOffset = 0,
                ClampTo0_1 = false
            };
            N55.Name = "Sinus Time";
            N55.Tag = "";
            N55.Category = "";
            N55.PublicVariable = false;
            N55.ExportToAndroid = true;
            N55.ExportToIOS = true;
            AddNode (N55);

            // Its Frequency comes from N102 as the mapped speed times 50. Because ClampTo0_1 is
            // true, its output reaches the sine's Mult input clamped to the 0 to 1 range.
            var N105 = new NodePerlinTimeBased () {
                Offset = 0,
                Mult = 4,
                Repeat = -1,
                ClampTo0_1 = true
            };
            N105.Name = "Perlin Time";
            N105.Tag = "";
            N105.Category = "";
            N105.PublicVariable = false;
            N105.ExportToAndroid = true;
            N105.ExportToIOS = true;
            AddNode (N105);

            // Unlike N105, this Perlin node has a fixed Frequency of 10. It is attached to the
            // loop, but no link uses its output.
            var N104 = new NodePerlinTimeBased () {
                Frequency = 10,
                Offset = 0,
                Mult = 1,
                Repeat = -1,
                ClampTo0_1 = false
            };
            N104.Name = "Perlin Time";
            N104.Tag = "";
            N104.Category = "";
            N104.PublicVariable = false;
            N104.ExportToAndroid = true;
            N104.ExportToIOS = true;
            AddNode (N104);

            // The colour stops are read as ColorPosition entries from JSON. The clamped sine
            // selects a position on this ramp, and the resulting colour becomes ColorA of the
            // blend.
            var N148 = new NodeGradientRamp () {
                GradientValues = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>> ("[\n  {\n    \"color\": -15073025,\n    \"position\": 0.00673\n  },\n  {\n    \"color\": -16645624,\n    \"position\": 0.46933\n  }\n]"),
                Css = ""
            };
            N148.Name = "Gradient";
            N148.Tag = "";
            N148.Category = "";
            N148.PublicVariable = false;
            N148.ExportToAndroid = true;
            N148.ExportToIOS = true;
            AddNode (N148);

            // Receives the blended colour from N142, before any HSB adjustment.
            var N151 = new NodeColorSwatchInteger () { };
            N151.Name = "Color";
            N151.Tag = "";
            N151.Category = "";
            N151.PublicVariable = false;
            N151.ExportToAndroid = true;
            N151.ExportToIOS = true;
            AddNode (N151);

            // Supplies the light-command producer through its "Ref" output linked to IRndProvider.
            // Min and Max are both 0.1.
            SimpleRandomBetween5.Mult = 1;
            SimpleRandomBetween5.Min = 0.1f;
            SimpleRandomBetween5.Max = 0.1f;
            SimpleRandomBetween5.Name = "Simple Random Between";
            SimpleRandomBetween5.Tag = "";
            SimpleRandomBetween5.Category = "";
            SimpleRandomBetween5.PublicVariable = true;
            SimpleRandomBetween5.ExportToAndroid = true;
            SimpleRandomBetween5.ExportToIOS = true;
            AddNode (SimpleRandomBetween5);

            // Receives the producer's OutColor, so it shows the colour the light commands carry.
            var N4 = new NodeColorSwatchInteger () { };
            N4.Name = "Color";
            N4.Tag = "";
            N4.Category = "";
            N4.PublicVariable = false;
            N4.ExportToAndroid = true;
            N4.ExportToIOS = true;
            AddNode (N4);

            // UserValue is the stored position and DefaultStartValue the start value;
            // SaveToUserPrefs keeps the setting between sessions. The "ProcSpeed" tag labels this
            // slider, and its output enters the range map N154.
            Speed1.Mult = 1;
            Speed1.Mute = false;
            Speed1.UserValue = 0.4962063f;
            Speed1.DefaultStartValue = 0.3982963f;
            Speed1.SaveToUserPrefs = true;
            Speed1.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>> ("{}");
            Speed1.Name = "Speed";
            Speed1.Tag = "ProcSpeed";
            Speed1.Category = "";
            Speed1.PublicVariable = true;
            Speed1.ExportToAndroid = true;
            Speed1.ExportToIOS = true;
            AddNode (Speed1);

            // B is fixed at 1, so the mapped speed from N154 reaches the sine's Frequency as its
            // product with 1.
            var N101 = new NodeMultiplyFloat () {
                B = 1
            };
            N101.Name = "x Mult";
            N101.Tag = "";
            N101.Category = "";
            N101.PublicVariable = false;
            N101.ExportToAndroid = true;
            N101.ExportToIOS = true;
            AddNode (N101);

            // B is fixed at 50, so the Perlin frequency is 50 times the mapped speed; a mapped
            // speed of 0.5 would give a frequency of 25.
            var N102 = new NodeMultiplyFloat () {
                B = 50
            };
            N102.Name = "x Mult";
            N102.Tag = "";
            N102.Category = "";
            N102.PublicVariable = false;
            N102.ExportToAndroid = true;
            N102.ExportToIOS = true;
            AddNode (N102);

            // Hue and saturation are fixed here, and only B is linked, from the clamp. No link
            // reads this node's output.
            var N146 = new NodeColorHSB () {
                H = 0.6921569f,
                S = 1,
                Hex = ""
            };
            N146.Name = "Color HSB";
            N146.Tag = "";
            N146.Category = "";
            N146.PublicVariable = false;
            N146.ExportToAndroid = true;
            N146.ExportToIOS = true;
            AddNode (N146);

            // Splits the blended colour into H, S and B. H passes straight to N145, while S and B
            // are each multiplied by a slider first.
            var N147 = new NodeColorToHsb () { };
            N147.Name = "Color 2 HSV";
            N147.Tag = "";
            N147.Category = "";
            N147.PublicVariable = false;
            N147.ExportToAndroid = true;
            N147.ExportToIOS = true;
            AddNode (N147);

            // Bounds the sine output to 0.005 through 0.95. That one value then feeds three
            // inputs: N146.B and the Select inputs of both gradients.
            var N150 = new NodeClampFloat () {
                ClampMax = 0.95f,
                ClampMin = 0.005f
            };
            N150.Name = "= Clamp";
            N150.Tag = "";
            N150.Category = "";
            N150.PublicVariable = false;
            N150.ExportToAndroid = true;
            N150.ExportToIOS = true;
            AddNode (N150);

            // ColorA comes from gradient N148 and ColorB from gradient N144. Since both gradients
            // are selected by the same clamped value, they move in step, and UserSlider1's Blend
            // weights one against the other.
            var N142 = new NodeBlendColors () { };
            N142.Name = "Blend Colors";
            N142.Tag = "";
            N142.Category = "";
            N142.PublicVariable = false;
            N142.ExportToAndroid = true;
            N142.ExportToIOS = true;
            AddNode (N142);

            // This is the second ramp, with three stops read from JSON; its colour becomes ColorB
            // of the blend.
            var N144 = new NodeGradientRamp () {
                GradientValues = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>> ("[\n  {\n    \"color\": -8081153,\n    \"position\": 0.02425\n  },\n  {\n    \"color\": -15649949,\n    \"position\": 0.35488\n  },\n  {\n    \"color\": -16513786,\n    \"position\": 0.98987\n  }\n]"),
                Css = ""
            };
            N144.Name = "Gradient";
            N144.Tag = "";
            N144.Category = "";
            N144.PublicVariable = false;
            N144.ExportToAndroid = true;
            N144.ExportToIOS = true;
            AddNode (N144);

            // Drives the Blend input of N142. Its stored UserValue is 0.4380948 and its default is
            // 1.
            UserSlider1.Mult = 1;
            UserSlider1.Mute = false;
            UserSlider1.UserValue = 0.4380948f;
            UserSlider1.DefaultStartValue = 1;
            UserSlider1.SaveToUserPrefs = true;
            UserSlider1.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>> ("{}");
            UserSlider1.Name = "User Slider";
            UserSlider1.Tag = "";
            UserSlider1.Category = "";
            UserSlider1.PublicVariable = true;
            UserSlider1.ExportToAndroid = true;
            UserSlider1.ExportToIOS = true;
            AddNode (UserSlider1);

            // Color is preset to 0. This node is neither attached to the loop nor linked.
            var N149 = new NodeColorToHsb () {
                Color = 0
            };
            N149.Name = "Color 2 HSV";
            N149.Tag = "";
            N149.Category = "";
            N149.PublicVariable = false;
            N149.ExportToAndroid = true;
            N149.ExportToIOS = true;
            AddNode (N149);

            // Recombines H from N147 with the scaled S and B into one colour for the light-command
            // producer.
            var N145 = new NodeHsbToColor () { };
            N145.Name = "HSB 2 Color";
            N145.Tag = "";
            N145.Category = "";
            N145.PublicVariable = false;
            N145.ExportToAndroid = true;
            N145.ExportToIOS = true;
            AddNode (N145);

            // Its output scales the saturation of the blended colour through N137; the default of
            // 1 leaves saturation as it is.
            Saturation2.Mult = 1;
            Saturation2.Mute = false;
            Saturation2.UserValue = 1;
            Saturation2.DefaultStartValue = 1;
            Saturation2.SaveToUserPrefs = true;
            Saturation2.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>> ("{}");
            Saturation2.Name = "Saturation";
            Saturation2.Tag = "ProcSat";
            Saturation2.Category = "";
            Saturation2.PublicVariable = true;
            Saturation2.ExportToAndroid = true;
            Saturation2.ExportToIOS = true;
            AddNode (Saturation2);

            // No B is set in the initializer because the link from Saturation2 supplies it, and A
            // comes from N147.S.
            var N137 = new NodeMultiplyFloat () { };
            N137.Name = "x Mult";
            N137.Tag = "";
            N137.Category = "";
            N137.PublicVariable = false;
            N137.ExportToAndroid = true;
            N137.ExportToIOS = true;
            AddNode (N137);

            // Scales the brightness of the blended colour through N138, tagged "ProcBri".
            Brightness1.Mult = 1;
            Brightness1.Mute = false;
            Brightness1.UserValue = 1;
            Brightness1.DefaultStartValue = 1;
            Brightness1.SaveToUserPrefs = true;
            Brightness1.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>> ("{}");
            Brightness1.Name = "Brightness";
            Brightness1.Tag = "ProcBri";
            Brightness1.Category = "";
            Brightness1.PublicVariable = true;
            Brightness1.ExportToAndroid = true;
            Brightness1.ExportToIOS = true;
            AddNode (Brightness1);

            // A is the brightness from N147 and B is the Brightness slider; the product goes to
            // N145.B.
            var N138 = new NodeMultiplyFloat () { };
            N138.Name = "x Mult";
            N138.Tag = "";
            N138.Category = "";
            N138.PublicVariable = false;
            N138.ExportToAndroid = true;
            N138.ExportToIOS = true;
            AddNode (N138);

            // CycleTime is 20 and UseMilliseconds is false. The node is tagged "Player" and
            // attached to the loop, but no link uses its output.
            var N155 = new NodeProgress () {
                Active = true,
                CycleTime = 20,
                UseMilliseconds = false,
                Priority = 0
            };
            N155.Name = "Progress";
            N155.Tag = "Player";
            N155.Category = "";
            N155.PublicVariable = false;
            N155.ExportToAndroid = true;
            N155.ExportToIOS = true;
            AddNode (N155);

            // Maps the Speed slider from 0 to 1 into 0.1 to 1. A linear map would turn the stored
            // 0.4962063 into about 0.547, and zero speed still gives 0.1, so the frequencies
            // downstream never start from zero.
            var N154 = new NodeMapFromToRange () {
                FromMax = 1,
                FromMin = 0,
                ToMax = 1,
                ToMin = 0.1f
            };
            N154.Name = "From 2 Range";
            N154.Tag = "";
            N154.Category = "";
            N154.PublicVariable = false;
            N154.ExportToAndroid = true;
            N154.ExportToIOS = true;
            AddNode (N154);

            // These nine nodes are the only ones attached to the ticker. The rest of the graph
            // gets its values through the links below.
            TimeLoop7.Attach (N36);
            TimeLoop7.Attach (N33);
            TimeLoop7.Attach (N55);
            TimeLoop7.Attach (N105);
            TimeLoop7.Attach (N104);
            TimeLoop7.Attach (N151);
            TimeLoop7.Attach (N4);
            TimeLoop7.Attach (N146);
            TimeLoop7.Attach (N155);

            // Each link joins a source node's named output to a target node's named input. The
            // port names are strings, so they must match the port names the node types use.
            var N38 = new OneWayLink (SimpleRandomBetween5, "Ref", N33, "IRndProvider", true);
            var N39 = new OneWayLink (N33, "OutColor", N4, "Color", true);
            var N52 = new OneWayLink (N105, "Out", N55, "Mult", true);
            var N53 = new OneWayLink (N101, "Out", N55, "Frequency", true);
            var N54 = new OneWayLink (N102, "Out", N105, "Frequency", true);
            // The clamped sine fans out to three targets, here and in the links carrying N140 and
            // N156.
            var N56 = new OneWayLink (N55, "Out", N150, "In", true);
            var N96 = new OneWayLink (N150, "Out", N146, "B", true);
            var N139 = new OneWayLink (N144, "Color", N142, "ColorB", true);
            var N140 = new OneWayLink (N150, "Out", N144, "Select", true);
            var N141 = new OneWayLink (UserSlider1, "Out", N142, "Blend", true);
            var N143 = new OneWayLink (N142, "OutColor", N151, "Color", true);
            var N156 = new OneWayLink (N150, "Out", N148, "Select", true);
            var N157 = new OneWayLink (N148, "Color", N142, "ColorA", true);
            // The blend output also goes to N151 through N143. This second link sends it into the
            // HSB split.
            var N158 = new OneWayLink (N142, "OutColor", N147, "Color", true);
            var N159 = new OneWayLink (N147, "H", N145, "H", true);
            var N160 = new OneWayLink (Saturation2, "Out", N137, "B", true);
            var N161 = new OneWayLink (N147, "S", N137, "A", true);
            var N162 = new OneWayLink (N137, "Out", N145, "S", true);
            var N163 = new OneWayLink (N147, "B", N138, "A", true);
            var N164 = new OneWayLink (Brightness1, "Out", N138, "B", true);
            var N165 = new OneWayLink (N138, "Out", N145, "B", true);
            var N166 = new OneWayLink (N145, "Color", N33, "Color", true);
            // The speed chain: the slider feeds the range map, which drives both multipliers and
            // so both time frequencies.
            var N167 = new OneWayLink (Speed1, "Out", N154, "In", true);
            var N168 = new OneWayLink (N154, "Out", N102, "A", true);
            var N169 = new OneWayLink (N154, "Out", N101, "A", true);

            // Several nodes share a Name, such as four "x Mult", two "Perlin Time", two "Gradient"
            // and two "Color" nodes. These fixed GuidIDs are what tell them apart.
            TimeLoop7.GuidID = "Nee348697_b2e4_4e72_a2a1_f8855db92726";
            N32.GuidID = "N20ab44e5_2ad3_41f0_a3b6_f5a3c13bb733";
            N36.GuidID = "Nf0169320_94df_461b_9dec_d4718179ebe6";
            N33.GuidID = "N07a7a939_60b1_4bcf_8fe5_38ff65189eda";
            N55.GuidID = "Ne20ac630_cf90_470e_ba7b_9362763cb2f8";
            N105.GuidID = "N66b7b9ba_61aa_4e55_8589_fe61c1a74d8f";
            N104.GuidID = "Ne177841f_d946_479a_bbf9_43d164cf8fe4";
            N148.GuidID = "N79796cb3_2dcc_45da_9594_ff71b8cac058";
            N151.GuidID = "Nf325b1bf_94c7_4482_83a0_4b37a3fb3d7a";
            SimpleRandomBetween5.GuidID = "N45d824f0_360e_499f_a6a4_415b1ce39302";
            N4.GuidID = "Ncdd1785f_ab01_4aa4_81ff_cdf56c5df170";
            Speed1.GuidID = "Nef6ea393_3a53_4f9a_b55e_0ff5ba7e3b23";
            N101.GuidID = "N6a5feacb_9b48_468e_8893_06be6405b8e1";
            N102.GuidID = "N90210a9c_ecfc_4300_ba3a_827798a19d8c";
            N146.GuidID = "N453cebaa_2e5b_4db1_8e10_261d10f10fc6";
            N147.GuidID = "Nb44c00d5_c950_471a_a475_60539c281951";
            N150.GuidID = "Nd5037274_c5cd_4571_82d4_5f9c3cd4df01";
            N142.GuidID = "N7ad95509_0932_4d46_8735_3a3cc9ff2d4b";
            N144.GuidID = "N4a1ce2b5_1dc4_423b_b45a_da21f03f71a9";
            UserSlider1.GuidID = "N6bab4048_6365_4870_b3cd_cf0be7e2f7d2";
            N149.GuidID = "N0242cf31_46bd_4b28_a4b1_d310aa96ed93";
            N145.GuidID = "N2b3200b5_9776_4455_9cb2_0287ff1ef04e";
            Saturation2.GuidID = "N6cdc980a_09e8_4336_ab4c_e4c7c792d841";
            N137.GuidID = "N90b66543_2446_47f9_b49c_a8449f83a950";
            Brightness1.GuidID = "N09bda748_aeee_4778_835f_f4d17685497b";
            N138.GuidID = "N9a64025d_7e26_4398_9f28_d7c3ad9b1f53";
            N155.GuidID = "Nfef28d19_7586_4e53_946a_6acb26b12329";
            N154.GuidID = "N977a8df3_5550_4cfa_ad2a_e28c51a5f625";
        }

        /// <summary>
        /// Activates each node in Nodes, announces the start on the event bus with the given
        /// solutionIndex, then awaits the loop. active returns to false only after the awaited
        /// Start completes.
        /// </summary>
        public override async Task Play (int solutionIndex = -1) {
            active = true;

            foreach (var n in Nodes) {
                n.Activate ();
            }

            // The start event is published after the activation loop and before the ticker starts
            // running.
            RedEventBus.Instance.Publish (new SolutionStartedPlaying (solutionIndex));

            await TimeLoop7.Start ();

            active = false;
        }

        /// <summary>
        /// Deactivates each node, stops the ticker, clears active, and only then publishes the
        /// stopped event with the same solutionIndex convention as Play.
        /// </summary>
        public override void Stop (int solutionIndex = -1) {
            foreach (var n in Nodes) {
                n.DeActivate ();
            }

            TimeLoop7.Stop ();
            active = false;

            RedEventBus.Instance.Publish (new SolutionStoppedPlaying (solutionIndex));
        }
    }
}
