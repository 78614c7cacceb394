/*
 * Builds and runs a node graph that blends a noise value with a Perlin value over time, uses the
 * result to pick a colour from a fixed gradient, and sends that colour to lights as timed
 * commands. Setup creates the nodes, attaches nine of them to a single ticker loop running at 20
 * frames per second, and wires their ports with one-way links. Play and Stop then activate and
 * deactivate every node around that loop. The Speed slider feeds four inputs. Brightness and
 * Saturation replace the gradient colour's own brightness and saturation, so only the gradient's
 * hue reaches the lights. Setup must run before Play, because the links exist only between the
 * nodes that Setup creates.
 */
using System.Threading.Tasks;
using Carbon.Nodes.Interfaces;
using MelnoVex.LibPortable.Redbus;

namespace LorsaLia.Carbon
{
public class CandleLight : global::Carbon.Nodes.AppRuntime.NodeGraphBase
{
public override void Setup()
{
Name = "Candle Light";
Description = "";
Icon1 = "theme_candle_light";
Icon2 = "";
Icon3 = "";
Image1 = "";
Image2 = "";
Image3 = "";
Data1 = "Proc";
Data2 = "-4900";
Data3 = "Dynamic";
// TimeLoop5 is kept in a field rather than a local because Play and Stop start and stop it. FPS
// and FrameRate are both 20, and the nodes passed to Attach below are the ones tied to this loop.
TimeLoop5 = new global::Carbon.Nodes.Time.NodeTickerLoop() { FPS = 20, FrameRate = 20, Name = "Time Loop", Tag = "", Category = "", PublicVariable = true, ExportToAndroid = true, ExportToIOS = true };
AddNode(TimeLoop5);
var LightPlatform4 = new global::Carbon.Nodes.Light.NodeLightPlatform() { Platform = MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform.Hue, Name = "Light Platform", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(LightPlatform4);
// TransitionMin is fixed at 0. TransitionMax is not set here because a link from MultiplyFloat31
// supplies it. The Actions string is passed through as given.
var ColorToLightCmdTime18 = new global::Carbon.Nodes.Light.NodeLightCommandProducerTime() { OnChange = true, Active = true, SetOffCommand = false, TransitionMin = 0, Actions = "r,r,a,r,r,r,r,r,a,r,r,a", Priority = 1, LifeSpan = 0, CurrentlyPlaying = 0, DiscardLowerPriorityKeysWhenPlaying = false, TransitionType = global::Carbon.Nodes.Light.NodeLightCommandProducerTime.TransitionTypes.Smooth, Name = "Color 2 LightCmd Time", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(ColorToLightCmdTime18);
// The ramp has six stops from position 0 to 1, with colours stored as signed integers. Css lists
// the same six stops as hex colours at matching percentages, so an edit to one needs the same edit
// to the other. The Select input, fed by LerpFloat21, picks the position along the ramp.
var GradientRamp19 = new global::Carbon.Nodes.Color.NodeGradientRamp() { GradientValues = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>>("[\n  {\n    \"color\": -1,\n    \"position\": 0.0\n  },\n  {\n    \"color\": -3687,\n    \"position\": 0.1\n  },\n  {\n    \"color\": -696820,\n    \"position\": 0.22\n  },\n  {\n    \"color\": -670196,\n    \"position\": 0.41\n  },\n  {\n    \"color\": -6734065,\n    \"position\": 0.77\n  },\n  {\n    \"color\": -15465213,\n    \"position\": 1.0\n  }\n]"), Css = "background: linear-gradient(to right, #ffffff 0%, #fff199 10%, #f55e0c 22%, #f5c60c 41%, #993f0f 77%, #140503 100%);\n", Name = "Gradient", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(GradientRamp19);
var ColorSwatchInteger20 = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger() { Name = "Color", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(ColorSwatchInteger20);
var LerpFloat21 = new global::Carbon.Nodes.Mathf.NodeLerpFloat() { Name = "Lerp/ Mix", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(LerpFloat21);
UserSlider = new global::Carbon.Nodes.AppControls.NodeUserSlider() { Mult = 1F, Mute = false, UserValue = 1F, DefaultStartValue = 1F, SaveToUserPrefs = true, CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}"), Name = "User Slider", Tag = "", Category = "", PublicVariable = true, ExportToAndroid = true, ExportToIOS = true };
AddNode(UserSlider);
// Speed starts at a saved 0.382 with a default of 0.377 and is persisted to user prefs. Its Out
// drives the Perlin frequency mapping, the noise multiplier, the lerp mix and, through the inverse
// node, the maximum transition time.
Speed = new global::Carbon.Nodes.AppControls.NodeUserSlider() { Mult = 1F, Mute = false, UserValue = 0.3820347F, DefaultStartValue = 0.3772925F, SaveToUserPrefs = true, CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}"), Name = "Speed", Tag = "ProcSpeed", Category = "", PublicVariable = true, ExportToAndroid = true, ExportToIOS = true };
AddNode(Speed);
// Maps Speed from 0–1 onto 1–100 for the Perlin frequency. Read as a linear mapping, the saved
// Speed 0.382 gives 1 + 0.382 × 99 ≈ 38.8, and Speed 0 still gives a frequency of 1 rather than 0.
var RangeConverter24 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange() { FromMax = 1F, FromMin = 0F, ToMax = 100F, ToMin = 1F, Name = "From 2 Range", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(RangeConverter24);
var ColorHSB25 = new global::Carbon.Nodes.Color.NodeColorHSB() { Hex = "", Name = "Color HSB", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(ColorHSB25);
// Only this node's H port is linked. ColorHSB25 therefore rebuilds the colour from the gradient
// hue, taking S from Saturation1 and B from the mapped Brightness.
var ColorToHSB26 = new global::Carbon.Nodes.Color.NodeColorToHsb() { Name = "Color 2 HSV", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(ColorToHSB26);
Brightness = new global::Carbon.Nodes.AppControls.NodeUserSlider() { Mult = 1F, Mute = false, UserValue = 0.6822883F, DefaultStartValue = 0.6822883F, SaveToUserPrefs = true, CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}"), Name = "Brightness", Tag = "ProcBri", Category = "", PublicVariable = true, ExportToAndroid = true, ExportToIOS = true };
AddNode(Brightness);
// Its Ref output, not a numeric value, is linked into the command producer's IRndProvider input.
// Min and Max are both 0.1.
SimpleRandomBetween4 = new global::Carbon.Nodes.AppControls.NodeRandomSlider() { Mult = 1F, Min = 0.1F, Max = 0.1F, Name = "Simple Random Between", Tag = "", Category = "", PublicVariable = true, ExportToAndroid = true, ExportToIOS = true };
AddNode(SimpleRandomBetween4);
var NoiseTime17 = new global::Carbon.Nodes.Generators.NodeNoiseTime() { Name = "Noise Time", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(NoiseTime17);
var ColorSwatchInteger29 = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger() { Name = "Color", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(ColorSwatchInteger29);
// Frequency is left unset here because RangeConverter24 drives it through a link. ClampTo0_1 keeps
// the output within 0–1 before it reaches the lerp's To input.
var PerlinTimeBased30 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased() { Offset = 0D, Mult = 4F, Repeat = -1, ClampTo0_1 = true, Name = "Perlin Time", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(PerlinTimeBased30);
// A is fixed at 10 and B comes from InverseFloat34, and their product becomes TransitionMax.
// Taking the inverse as 1 − Speed, as its display name suggests, Speed 0.382 gives 10 × 0.618 ≈
// 6.2, so a higher Speed shortens the maximum transition.
var MultiplyFloat31 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat() { A = 10F, Name = "x Mult", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(MultiplyFloat31);
var InverseFloat34 = new global::Carbon.Nodes.Mathf.NodeInverseFloat() { Name = "Inverse 1-input", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(InverseFloat34);
// Carries MoodType "Proc", the same text as Data1. This node gets neither a link nor an Attach
// call.
var ExpandableDataContainer36 = new global::Carbon.Nodes.Nodes.Data.NodeExpandableDataContainer() { CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\n  \"MoodType\": \"Proc\"\n}"), Name = "Settings", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(ExpandableDataContainer36);
Saturation1 = new global::Carbon.Nodes.AppControls.NodeUserSlider() { Mult = 1F, Mute = false, UserValue = 1F, DefaultStartValue = 1F, SaveToUserPrefs = true, CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}"), Name = "Saturation", Tag = "ProcSat", Category = "", PublicVariable = true, ExportToAndroid = true, ExportToIOS = true };
AddNode(Saturation1);
// Maps Brightness from 0–1 onto 0.004–1, so a slider at 0 gives an HSB brightness of 0.004 instead
// of 0. Read as linear, the saved 0.682 becomes 0.004 + 0.682 × 0.996 ≈ 0.683.
var RangeConverter37 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange() { FromMax = 1F, FromMin = 0F, ToMax = 1F, ToMin = 0.004F, Name = "From 2 Range", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(RangeConverter37);
var Progress39 = new global::Carbon.Nodes.Nodes.HueDisco.NodeProgress() { Active = true, CycleTime = 20, UseMilliseconds = false, Priority = 0, Name = "Progress", Tag = "Player", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(Progress39);
// Unlike PerlinTimeBased30, this node has a fixed Frequency of 500 and no clamping. It is attached
// to the loop but has no port links.
var PerlinTimeBased41 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased() { Frequency = 500D, Offset = 0D, Mult = 1F, Repeat = -1, ClampTo0_1 = false, Name = "Perlin Time", Tag = "", Category = "", PublicVariable = false, ExportToAndroid = true, ExportToIOS = true };
AddNode(PerlinTimeBased41);
// The sliders, the gradient, the range converters, the lerp and the math nodes are not attached to
// the loop. They connect to the rest of the graph only through the links below.
TimeLoop5.Attach(LightPlatform4);
TimeLoop5.Attach(ColorToLightCmdTime18);
TimeLoop5.Attach(ColorSwatchInteger20);
TimeLoop5.Attach(ColorHSB25);
TimeLoop5.Attach(NoiseTime17);
TimeLoop5.Attach(ColorSwatchInteger29);
TimeLoop5.Attach(PerlinTimeBased30);
TimeLoop5.Attach(Progress39);
TimeLoop5.Attach(PerlinTimeBased41);
// Each OneWayLink joins a source node and output port to a target node and input port, in that
// argument order. The locals are never read afterwards, and their names do not always match their
// endpoints, so go by the constructor arguments.
var colorSwatchInteger20OutputPipe6 = new global::Carbon.Nodes.Connectors.OneWayLink(GradientRamp19, "Color", ColorSwatchInteger20, "Color", true);
var lerpFloat21OutputPipe7 = new global::Carbon.Nodes.Connectors.OneWayLink(LerpFloat21, "Out", GradientRamp19, "Select", true);
var rangeConverter24OutputPipe8 = new global::Carbon.Nodes.Connectors.OneWayLink(Speed, "Out", RangeConverter24, "In", true);
var colorToLightCmdTime18OutputPipe9 = new global::Carbon.Nodes.Connectors.OneWayLink(ColorHSB25, "Color", ColorToLightCmdTime18, "Color", true);
var colorToHSB26OutputPipe10 = new global::Carbon.Nodes.Connectors.OneWayLink(GradientRamp19, "Color", ColorToHSB26, "Color", true);
var cOLORHSBRef411 = new global::Carbon.Nodes.Connectors.OneWayLink(ColorToHSB26, "H", ColorHSB25, "H", true);
var hSBToColorIRndProvider12 = new global::Carbon.Nodes.Connectors.OneWayLink(SimpleRandomBetween4, "Ref", ColorToLightCmdTime18, "IRndProvider", true);
var constant38OutputPipe16 = new global::Carbon.Nodes.Connectors.OneWayLink(Speed, "Out", NoiseTime17, "Mult", true);
// In the lerp, noise goes to From, the clamped Perlin value goes to To, and Speed goes to Mix.
// With a standard lerp, raising Speed weights the gradient selection toward the Perlin value.
var noiseTime17OutputPipe13 = new global::Carbon.Nodes.Connectors.OneWayLink(NoiseTime17, "Out", LerpFloat21, "From", true);
var colorSwatchInteger29ColorPipe = new global::Carbon.Nodes.Connectors.OneWayLink(ColorToLightCmdTime18, "OutColor", ColorSwatchInteger29, "Color", true);
var perlinTimeBased30FrequencyPipe17 = new global::Carbon.Nodes.Connectors.OneWayLink(RangeConverter24, "Out", PerlinTimeBased30, "Frequency", true);
var multiplyFloat31OutputPipe14 = new global::Carbon.Nodes.Connectors.OneWayLink(PerlinTimeBased30, "Out", LerpFloat21, "To", true);
// This link carries the MultiplyFloat31 product into TransitionMax, despite the variable's name.
var progress39OutputPipe15 = new global::Carbon.Nodes.Connectors.OneWayLink(MultiplyFloat31, "Out", ColorToLightCmdTime18, "TransitionMax", true);
var inverseFloat34OutputPipe20 = new global::Carbon.Nodes.Connectors.OneWayLink(Speed, "Out", InverseFloat34, "Input", true);
var addFloat35OutputPipe19 = new global::Carbon.Nodes.Connectors.OneWayLink(InverseFloat34, "Out", MultiplyFloat31, "B", true);
var rangeConverter37OutputPipe21 = new global::Carbon.Nodes.Connectors.OneWayLink(Brightness, "Out", RangeConverter37, "In", true);
var cOLORHSBSaturation_NormalizedPipe22 = new global::Carbon.Nodes.Connectors.OneWayLink(RangeConverter37, "Out", ColorHSB25, "B", true);
var cOLORHSBValue_NormalizedPipe23 = new global::Carbon.Nodes.Connectors.OneWayLink(Saturation1, "Out", ColorHSB25, "S", true);
var lerpFloat21MixPipe24 = new global::Carbon.Nodes.Connectors.OneWayLink(Speed, "Out", LerpFloat21, "Mix", true);
// Each node gets a distinct, fixed GuidID after all wiring is done, including the nodes that have
// no links.
TimeLoop5.GuidID = "N9182541e_687d_4128_91c9_ca023f7f9d8d";
LightPlatform4.GuidID = "N5c5c3ac2_c9b9_4de0_84e4_63fb3cc6275c";
ColorToLightCmdTime18.GuidID = "N675c970c_1b84_4cd6_b410_80e5416ecf5a";
GradientRamp19.GuidID = "Nef72ec20_c707_4af5_bc1d_6595e3be16f6";
ColorSwatchInteger20.GuidID = "N570bee66_6897_447a_82cd_9164ce85c9b9";
LerpFloat21.GuidID = "N1712a0f7_6ef4_4841_8485_3ec3166f84b5";
UserSlider.GuidID = "N89e2b8ba_a179_4245_8b89_03942c9b33cf";
Speed.GuidID = "Nb3c0c699_dd43_4c18_ad26_89718c2b883a";
RangeConverter24.GuidID = "N825b35a1_ce38_46a3_b488_38f622ca818b";
ColorHSB25.GuidID = "N350fcebf_1838_44c2_be55_833cd2304b68";
ColorToHSB26.GuidID = "Na2885cdf_e640_469a_a4db_2fe4f5a33341";
Brightness.GuidID = "Naa63dc74_8247_4b5d_99f9_f6960fe3f869";
SimpleRandomBetween4.GuidID = "N6267c523_809f_4d17_a047_c695503fa3b2";
NoiseTime17.GuidID = "Nf0b8fe87_e731_4e57_972d_a79b7ff0303a";
ColorSwatchInteger29.GuidID = "N9a4ed2c8_3fac_4050_890a_bdc0ef355393";
PerlinTimeBased30.GuidID = "N8b2e4e8c_3453_44dc_91cd_baf002c3a0f5";
MultiplyFloat31.GuidID = "N2a599480_c713_4a72_9806_4d06b7233a55";
InverseFloat34.GuidID = "N7a863dbf_25af_420c_8057_e9ba59702fe7";
ExpandableDataContainer36.GuidID = "Nad1e398d_fd85_491b_b462_e7c076615134";
Saturation1.GuidID = "N319d8d09_e59a_4ef5_8c7a_8c0330a5e311";
RangeConverter37.GuidID = "Nc8abd2c8_7c64_4591_a0d8_755bdaf97ee4";
Progress39.GuidID = "Nb8cf58ba_95e6_4118_aeb6_0c7ec71c57b4";
PerlinTimeBased41.GuidID = "N7e845c3b_1473_424d_84c8_a66e58bba21f";
}

/// <summary>
/// Sets active, activates every node in Nodes, announces the start, then awaits the ticker loop.
/// The returned task completes only when the task from TimeLoop5.Start completes, and active is
/// cleared at that point.
/// </summary>
public override async Task Play(int solutionIndex = -1)
{
 active = true;
 foreach (INode node in Nodes)
  {
   node.Activate();
  }
// The event is published after activation, so listeners see the nodes already active.
// solutionIndex is passed through unchanged and defaults to -1.
RedEventBus.Instance.Publish(new Events.SolutionStartedPlaying(solutionIndex));
 await TimeLoop5.Start();
active = false;
}

/// <summary>
/// Deactivates every node before stopping the loop, clears active, and only then publishes the
/// stopped event. Stop does not wait for a pending Play to return, so Play's own active = false can
/// run afterwards.
/// </summary>
public override void Stop(int solutionIndex = -1)
{
 foreach (INode node in Nodes)
  {
   node.DeActivate();
  }
TimeLoop5.Stop();
active = false;
RedEventBus.Instance.Publish(new Events.SolutionStoppedPlaying(solutionIndex));
}


/// <summary>
/// Setup replaces each of these initial instances with configured ones and wires only the
/// replacements. A reference to one of these fields taken before Setup runs therefore points at a
/// node outside the graph.
/// </summary>
public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop5 = new global::Carbon.Nodes.Time.NodeTickerLoop();
public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider = new global::Carbon.Nodes.AppControls.NodeUserSlider();
public global::Carbon.Nodes.AppControls.NodeUserSlider Speed = new global::Carbon.Nodes.AppControls.NodeUserSlider();
public global::Carbon.Nodes.AppControls.NodeUserSlider Brightness = new global::Carbon.Nodes.AppControls.NodeUserSlider();
public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween4 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
public global::Carbon.Nodes.AppControls.NodeUserSlider Saturation1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
}
}
