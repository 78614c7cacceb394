/*
 * Builds and runs a node graph that turns microphone input into light commands for two hit
 * producers, a sweep producer and a strobe. Setup creates and configures each node, registers it
 * with AddNode, attaches the ticking and output nodes to TimeLoop, wires outputs to inputs with
 * OneWayLink and finally stamps each node with a fixed GuidID. The microphone's loudness and
 * change levels are mapped to 0..1, smoothed and compared against the user sliders to switch
 * HiHit, LowHit and the sweep on and off. Noise, Perlin and progress sources choose the hue,
 * brightness and saturation. AutoDiscoOn and the five user sliders are the shared state behind
 * every brightness and saturation chain. Play and Stop only act on what Setup has put in place, so
 * Setup comes first.
 */
namespace LorsaLia.Carbon {
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using global::Carbon.Nodes.AppControls;
    using global::Carbon.Nodes.AppRuntime;
    using global::Carbon.Nodes.Attributes;
    using global::Carbon.Nodes.Base;
    using global::Carbon.Nodes.Color;
    using global::Carbon.Nodes.Conditional;
    using global::Carbon.Nodes.Connectors;
    using global::Carbon.Nodes.Filters;
    using global::Carbon.Nodes.Generators;
    using global::Carbon.Nodes.Interfaces;
    using global::Carbon.Nodes.Light;
    using global::Carbon.Nodes.Mappers;
    using global::Carbon.Nodes.Mathf;
    using global::Carbon.Nodes.Nodes.Audio;
    using global::Carbon.Nodes.Nodes.HueDisco;
    using global::Carbon.Nodes.Nodes.Time;
    using global::Carbon.Nodes.Time;
    using global::Carbon.Nodes.Visualize;
    using LibPortable_v2.LightCommands.Enums;
    using MelnoVex.LibPortable.LightCommands;
    using MelnoVex.LibPortable.Redbus;
    using Newtonsoft.Json;
    using Events;
    
    
    /// <summary>
    /// Graph for the microphone disco show. Setup builds the nodes, ticks the time-driven ones from
    /// TimeLoop and wires values between nodes with OneWayLink. Play and Stop run that graph and
    /// announce the change on the event bus.
    /// </summary>
    public class Disco : NodeGraphBase {
        
        /// <summary>
        /// Drives every node attached below at 20 frames per second. Play awaits this loop, so Play
        /// does not return until the loop ends.
        /// </summary>
        public NodeTickerLoop TimeLoop = new NodeTickerLoop();
        
        /// <summary>
        /// Colour hit for large level changes. It is active only when the loudness gate, the Sens
        /// gate and the triple-Sens gate all pass.
        /// </summary>
        public NodeLightCommandProducerTime HiHit = new NodeLightCommandProducerTime();
        
        /// <summary>
        /// Fixed-value source wired through its Ref output into HiHit's IRndProvider input, so
        /// HiHit reads its random numbers from this node.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween = new NodeRandomSlider();
        
        /// <summary>
        /// Small-hit producer. Its Active input is the product of the loudness gate, the change
        /// gate and the small-hit window, and its Color is rebuilt each tick from nodeColorHSB2.
        /// </summary>
        public NodeLightCommandProducerTime LowHit = new NodeLightCommandProducerTime();
        
        /// <summary>
        /// LowHit's random provider, linked through Ref into LowHit's IRndProvider input in the
        /// same way SimpleRandomBetween serves HiHit.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween1 = new NodeRandomSlider();
        
        /// <summary>
        /// User-facing sliders and the AutoDiscoOn switch are public and saved to user prefs. Their
        /// UserValue and DefaultStartValue are starting points that stored prefs can replace.
        /// </summary>
        public NodeUserSlider BriMax = new NodeUserSlider();
        
        /// <summary>
        /// Change threshold slider. Its Out goes to three places: directly into the change gate,
        /// through ×3 into the big-hit gate and through ×0.8 into the lower edge of the small-hit
        /// window.
        /// </summary>
        public NodeUserSlider Sens = new NodeUserSlider();
        
        /// <summary>
        /// Random provider for the sweep producer, linked through Ref into its IRndProvider input.
        /// </summary>
        public NodeRandomSlider SimpleRandomBetween2 = new NodeRandomSlider();
        
        /// <summary>
        /// Smooths the microphone change signal. Hit gating and the strobe both read this node, so
        /// changing Alpha changes both.
        /// </summary>
        public NodeLowPass LowPassChange = new NodeLowPass();
        
        /// <summary>
        /// User saturation slider. Its Out is the base of AutoSatValue and also the Select position
        /// on the last gradient ramp, and its Mult is driven from nodeConditionalFloat4's OutR.
        /// </summary>
        public NodeUserSlider Saturation = new NodeUserSlider();
        
        /// <summary>
        /// User brightness floor. Its Out is the A term of AutoBriMinValue, which after lifting
        /// becomes the sweep brightness and LowHit's minimum brightness.
        /// </summary>
        public NodeUserSlider BriMin = new NodeUserSlider();
        
        /// <summary>
        /// Loudness threshold slider. It is the B side of the loudness gate and is also linked into
        /// nodeMultiplyFloat4 and nodeMapFromToRange7.
        /// </summary>
        public NodeUserSlider DbSlider = new NodeUserSlider();
        
        /// <summary>
        /// Auto mode switch. Its Active flag feeds the nodeConditionalFloat4 comparison that scales
        /// every auto term, and it also multiplies the change envelope that drives the strobe and
        /// the Perlin multiplier.
        /// </summary>
        public NodeBoolean AutoDiscoOn = new NodeBoolean();
        
        public NodeRandomSlider SimpleRandomBetween3 = new NodeRandomSlider();
        
        /// <summary>
        /// Wires the whole show in one pass. It constructs and configures each node and calls
        /// AddNode on it, attaches the ticking nodes to TimeLoop, creates the OneWayLink
        /// connections and then assigns GuidIDs. Most nodes exist only as locals here, so the links
        /// are what connects them to the public fields. None of the oneWayLink locals is read again
        /// after it is constructed, and nothing in this method removes nodes or links left by an
        /// earlier call.
        /// </summary>
        public override void Setup() {
            // Graph-level descriptors: Name and Data1 both read "Disco". The description, icon,
            // image and remaining data slots are set to empty strings, not left null.
            this.Name = "Disco";
            this.Description = "";
            this.Icon1 = "";
            this.Icon2 = "";
            this.Icon3 = "";
            this.Image1 = "";
            this.Image2 = "";
            this.Image3 = "";
            this.Data1 = "Disco";
            this.Data2 = "";
            this.Data3 = "";
            // FPS and FrameRate are both set to 20. Timing values elsewhere in this graph are
            // tuned to that frame rate.
            TimeLoop.FPS = 20;
            TimeLoop.FrameRate = 20;
            TimeLoop.Name = "Time Loop";
            TimeLoop.Tag = "";
            TimeLoop.Category = "";
            // PublicVariable is true exactly for the nodes held in this class's public fields.
            // Those are TimeLoop, the two hits, the four random sources, the five user sliders,
            // LowPassChange and AutoDiscoOn. Every node held only in a Setup local gets false.
            TimeLoop.PublicVariable = true;
            this.AddNode(TimeLoop);
            NodeLightPlatform nodeLightPlatform1 = new NodeLightPlatform();
            // Selects the Hue API platform for the show. No OneWayLink goes to or from this node;
            // it takes part only through AddNode and its Attach to TimeLoop.
            nodeLightPlatform1.Platform = LightCmdFactory.ApiPlatform.Hue;
            nodeLightPlatform1.Name = "Light Platform";
            nodeLightPlatform1.Tag = "";
            nodeLightPlatform1.Category = "";
            nodeLightPlatform1.PublicVariable = false;
            this.AddNode(nodeLightPlatform1);
            // First of four swatches named Big Hit Color. This one and nodeColorSwatchInteger5, 6
            // and 7 each receive the same HiHit OutColor value through separate links.
            NodeColorSwatchInteger nodeColorSwatchInteger1 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger1.Name = "Big Hit Color";
            nodeColorSwatchInteger1.Tag = "";
            nodeColorSwatchInteger1.Category = "";
            nodeColorSwatchInteger1.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger1);
            // Priorities across the producers are: strobe 20, HiHit 10, LowHit 5, sweep 1. HiHit
            // and the strobe discard lower-priority keys while they play; LowHit and the sweep do
            // not.
            HiHit.OnChange = false;
            // OnChange and SetOffCommand are false on all three command producers in this graph,
            // so HiHit, LowHit and the sweep producer agree on both settings.
            HiHit.SetOffCommand = false;
            // Transitions are picked between 3 and 10.
            HiHit.TransitionMin = 3;
            HiHit.TransitionMax = 10;
            // The Actions string is read by the producer; commas separate its entries.
            HiHit.Actions = "r,r,r,r,r,r,r,r,r,2,r,r,r,r,r,r,r,r,r,3,r,r,r,r,r,r,r,r,r,4,r,r,r,r,r,r,r,r,r,5";
            HiHit.Priority = 10;
            // LifeSpan and CurrentlyPlaying start at 0 on all three producers, and neither is a
            // link target anywhere in Setup.
            HiHit.LifeSpan = 0;
            HiHit.CurrentlyPlaying = 0;
            // Lets a big hit take over from LowHit and the sweep while it plays.
            HiHit.DiscardLowerPriorityKeysWhenPlaying = true;
            // Both hit producers use Smooth transitions while the sweep producer uses Snap, so
            // editing TransitionType here changes big hits only.
            HiHit.TransitionType = NodeLightCommandProducerTime.TransitionTypes.Smooth;
            HiHit.Name = "hiHit";
            // The Tag "Player" is set on HiHit and LowHit only. The sweep producer's Tag is empty,
            // so among these nodes a match on this tag picks out just the two hit producers.
            HiHit.Tag = "Player";
            HiHit.Category = "";
            HiHit.PublicVariable = true;
            this.AddNode(HiHit);
            // Min equals Max, so this "random" source always yields 0.05.
            SimpleRandomBetween.Mult = 1F;
            SimpleRandomBetween.Min = 0.05F;
            SimpleRandomBetween.Max = 0.05F;
            SimpleRandomBetween.Name = "Simple Random Between";
            SimpleRandomBetween.Tag = "";
            SimpleRandomBetween.Category = "";
            SimpleRandomBetween.PublicVariable = true;
            this.AddNode(SimpleRandomBetween);
            // Hue source for HiHit. After nodeClampFloat1, the same value selects both the palette
            // colour and the gradient colour that nodeBlendColors3 combines, so HiHit's two colour
            // inputs move in step.
            NodeNoiseTime nodeNoiseTime1 = new NodeNoiseTime();
            nodeNoiseTime1.Mult = 1F;
            nodeNoiseTime1.Name = "Noise Time";
            nodeNoiseTime1.Tag = "";
            nodeNoiseTime1.Category = "";
            nodeNoiseTime1.PublicVariable = false;
            this.AddNode(nodeNoiseTime1);
            // Rebuilds HiHit's colour from separate channels. H comes from nodeColorToHsb1 (the
            // blend3 colour), B from AutoBriMaxValue (nodeAddFloat4) and S from
            // nodeMultiplyFloat14. Hex is left empty and all three channels arrive through links.
            NodeColorHSB nodeColorHSB1 = new NodeColorHSB();
            nodeColorHSB1.Hex = "";
            nodeColorHSB1.Name = "Color HSB";
            nodeColorHSB1.Tag = "";
            nodeColorHSB1.Category = "";
            nodeColorHSB1.PublicVariable = false;
            this.AddNode(nodeColorHSB1);
            // Splits the blended HiHit colour into channels. Only its H output is linked, so the
            // blend colour's own saturation and brightness never reach HiHit.
            NodeColorToHsb nodeColorToHsb1 = new NodeColorToHsb();
            nodeColorToHsb1.Name = "Color 2 HSV";
            nodeColorToHsb1.Tag = "";
            nodeColorToHsb1.Category = "";
            nodeColorToHsb1.PublicVariable = false;
            this.AddNode(nodeColorToHsb1);
            // First Small Hit Color swatch. This one and nodeColorSwatchInteger8, 9 and 10 all
            // take LowHit's OutColor.
            NodeColorSwatchInteger nodeColorSwatchInteger2 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger2.Name = "Small Hit Color";
            nodeColorSwatchInteger2.Tag = "";
            nodeColorSwatchInteger2.Category = "";
            nodeColorSwatchInteger2.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger2);
            // LowHit shares HiHit's transition range but keeps lower-priority keys, so it can
            // overlap the sweep.
            LowHit.OnChange = false;
            LowHit.SetOffCommand = false;
            LowHit.TransitionMin = 3;
            LowHit.TransitionMax = 10;
            LowHit.Actions = "r,r,r,r,r,r,r,r,r,2,r,r,r,r,r,r,r,r,r,3r,r,r,r,r,r,r,r,r,4,r,r,r,r,r,r,r,r,r,5";
            LowHit.Priority = 5;
            LowHit.LifeSpan = 0;
            LowHit.CurrentlyPlaying = 0;
            LowHit.DiscardLowerPriorityKeysWhenPlaying = false;
            LowHit.TransitionType = NodeLightCommandProducerTime.TransitionTypes.Smooth;
            LowHit.Name = "lowHit";
            LowHit.Tag = "Player";
            LowHit.Category = "";
            LowHit.PublicVariable = true;
            // LowHit's Active is nodeMultiplyFloat2, the product of the loudness gate, the change
            // gate and the small-hit window. As each factor is 0 or 1, LowHit is active only while
            // all three pass.
            this.AddNode(LowHit);
            // Min equals Max, so the value is always 0.05.
            SimpleRandomBetween1.Mult = 1F;
            SimpleRandomBetween1.Min = 0.05F;
            SimpleRandomBetween1.Max = 0.05F;
            SimpleRandomBetween1.Name = "Simple Random Between";
            SimpleRandomBetween1.Tag = "";
            SimpleRandomBetween1.Category = "";
            SimpleRandomBetween1.PublicVariable = true;
            this.AddNode(SimpleRandomBetween1);
            // Assembles LowHit's colour. H comes from nodeColorToHsb2 (blend1); B from
            // nodeMapFromToRange2, which moves noise between the brightness floor and
            // AutoBriMaxValue; and S from nodeMultiplyFloat15, the 0.8..1 saturation noise.
            NodeColorHSB nodeColorHSB2 = new NodeColorHSB();
            nodeColorHSB2.Hex = "";
            nodeColorHSB2.Name = "Color HSB";
            nodeColorHSB2.Tag = "";
            nodeColorHSB2.Category = "";
            nodeColorHSB2.PublicVariable = false;
            this.AddNode(nodeColorHSB2);
            // Only H is linked out of this conversion, the same as nodeColorToHsb1, so LowHit's
            // saturation and brightness come entirely from the control chains.
            NodeColorToHsb nodeColorToHsb2 = new NodeColorToHsb();
            nodeColorToHsb2.Name = "Color 2 HSV";
            nodeColorToHsb2.Tag = "";
            nodeColorToHsb2.Category = "";
            nodeColorToHsb2.PublicVariable = false;
            this.AddNode(nodeColorToHsb2);
            // Theme gradient for HiHit. Its Select comes from nodeMapFromToRange8, which carries
            // the clamped noise1 value, and its Color becomes ColorA of nodeBlendColors3.
            NodeGradientRamp nodeGradientRamp1 = new NodeGradientRamp();
            // The gradient stops are listed three times over, each run going from position 0 to 1.
            // The Css string below describes the same stops for display.
            object defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>>(@"[
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  },
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  },
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  }
]");
            // The shared deserialise target is cast back to the exact list type it was parsed as.
            nodeGradientRamp1.GradientValues = ((System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>)(defaultRefTarget));
            nodeGradientRamp1.Css = "background: -o-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 5" +
                "0%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);\nbackground: -ms-linear-gradient(top" +
                ", #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #f" +
                "f0000 100%);\nbackground: linear-gradient(to bottom, #ff0000 0%, #ffff00 17%, #0" +
                "0ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);";
            // Only this ramp is named "Theme"; the other two rainbow ramps and the saturation ramp
            // are all named "Gradient".
            nodeGradientRamp1.Name = "Theme";
            nodeGradientRamp1.Tag = "";
            nodeGradientRamp1.Category = "";
            nodeGradientRamp1.PublicVariable = false;
            this.AddNode(nodeGradientRamp1);
            // Saturation noise. Through nodeMapFromToRange1 it reaches three inputs: B of
            // nodeAddFloat1, A of nodeMultiplyFloat15 for LowHit's saturation, and B of
            // nodeAverageFloat1, which sets the HiHit and sweep saturation.
            NodeNoiseTime nodeNoiseTime2 = new NodeNoiseTime();
            nodeNoiseTime2.Mult = 1F;
            nodeNoiseTime2.Name = "Noise Time";
            nodeNoiseTime2.Tag = "";
            nodeNoiseTime2.Category = "";
            nodeNoiseTime2.PublicVariable = false;
            this.AddNode(nodeNoiseTime2);
            // Maps time noise onto 0.8..1, so the saturation jitter only ever lowers a full value
            // by at most 0.2. For example, 0.5 becomes 0.9.
            NodeMapFromToRange nodeMapFromToRange1 = new NodeMapFromToRange();
            nodeMapFromToRange1.FromMax = 1F;
            nodeMapFromToRange1.FromMin = 0F;
            nodeMapFromToRange1.ToMax = 1F;
            nodeMapFromToRange1.ToMin = 0.8F;
            nodeMapFromToRange1.Name = "Sat Randmizer";
            nodeMapFromToRange1.Tag = "";
            nodeMapFromToRange1.Category = "";
            nodeMapFromToRange1.PublicVariable = false;
            this.AddNode(nodeMapFromToRange1);
            // Keeps noise inside 0..1 before it selects a colour from palette 3 and gradient 1.
            NodeClampFloat nodeClampFloat1 = new NodeClampFloat();
            nodeClampFloat1.ClampMax = 1F;
            nodeClampFloat1.ClampMin = 0F;
            nodeClampFloat1.Name = "= Clamp";
            nodeClampFloat1.Tag = "";
            nodeClampFloat1.Category = "";
            nodeClampFloat1.PublicVariable = false;
            this.AddNode(nodeClampFloat1);
            BriMax.Mute = false;
            // BriMax starts at full 1. Its Out becomes the A term of AutoBriMaxValue
            // (nodeAddFloat4), and its Mult is driven by nodeConditionalFloat4's OutR, so its
            // contribution depends on AutoDiscoOn as well as on UserValue.
            BriMax.UserValue = 1F;
            BriMax.DefaultStartValue = 1F;
            // SaveToUserPrefs is set on all five user sliders and on AutoDiscoOn.
            BriMax.SaveToUserPrefs = true;
            // Each slider gets its own empty CustomData dictionary.
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{}");
            BriMax.CustomData = ((System.Collections.Generic.Dictionary<string, object>)(defaultRefTarget));
            BriMax.Name = "BriMax";
            BriMax.Tag = "";
            BriMax.Category = "";
            BriMax.PublicVariable = true;
            this.AddNode(BriMax);
            // Sens and DbSlider set Mult to 1 here and nothing links into their Mult. BriMax,
            // BriMin and Saturation leave Mult unset in Setup and take it from
            // nodeConditionalFloat4's OutR instead.
            Sens.Mult = 1F;
            Sens.Mute = false;
            // Sens is compared against the smoothed change signal. It is also scaled by 3 for the
            // big-hit gate and by 0.8 for the lower edge of the small-hit window.
            Sens.UserValue = 0.2271094F;
            // On Sens, UserValue and DefaultStartValue differ slightly; BriMax, BriMin, Saturation
            // and DbSlider use equal values for both.
            Sens.DefaultStartValue = 0.2311122F;
            Sens.SaveToUserPrefs = true;
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{}");
            Sens.CustomData = ((System.Collections.Generic.Dictionary<string, object>)(defaultRefTarget));
            Sens.Name = "Sens";
            Sens.Tag = "";
            Sens.Category = "";
            Sens.PublicVariable = true;
            this.AddNode(Sens);
            // Sweep producer: active whenever the loudness gate passes, with slower 10 to 15
            // transitions and the lowest priority.
            NodeLightCommandProducerTime nodeLightCommandProducerTime1 = new NodeLightCommandProducerTime();
            nodeLightCommandProducerTime1.OnChange = false;
            nodeLightCommandProducerTime1.SetOffCommand = false;
            nodeLightCommandProducerTime1.TransitionMin = 10;
            nodeLightCommandProducerTime1.TransitionMax = 15;
            // Actions is the single entry "a" here, while both hit producers use long
            // comma-separated lists.
            nodeLightCommandProducerTime1.Actions = "a";
            nodeLightCommandProducerTime1.Priority = 1;
            nodeLightCommandProducerTime1.LifeSpan = 0;
            nodeLightCommandProducerTime1.CurrentlyPlaying = 0;
            nodeLightCommandProducerTime1.DiscardLowerPriorityKeysWhenPlaying = false;
            nodeLightCommandProducerTime1.TransitionType = NodeLightCommandProducerTime.TransitionTypes.Snap;
            nodeLightCommandProducerTime1.Name = "Sweep Light Producer";
            nodeLightCommandProducerTime1.Tag = "";
            nodeLightCommandProducerTime1.Category = "";
            nodeLightCommandProducerTime1.PublicVariable = false;
            this.AddNode(nodeLightCommandProducerTime1);
            // Min equals Max, so the sweep always gets 0.5.
            SimpleRandomBetween2.Mult = 1F;
            SimpleRandomBetween2.Min = 0.5F;
            SimpleRandomBetween2.Max = 0.5F;
            SimpleRandomBetween2.Name = "Simple Random Between";
            SimpleRandomBetween2.Tag = "";
            SimpleRandomBetween2.Category = "";
            SimpleRandomBetween2.PublicVariable = true;
            this.AddNode(SimpleRandomBetween2);
            // Builds the sweep colour. H and S come from nodeColorToHsb3 (the blend2 colour), with
            // S scaled by nodeMultiplyFloat16, and B comes from nodeMapFromToRange4, the lifted
            // floor. The sweep therefore shines at the same level that LowHit uses as its minimum.
            NodeColorHSB nodeColorHSB3 = new NodeColorHSB();
            nodeColorHSB3.Hex = "";
            nodeColorHSB3.Name = "Color HSB";
            nodeColorHSB3.Tag = "";
            nodeColorHSB3.Category = "";
            nodeColorHSB3.PublicVariable = false;
            this.AddNode(nodeColorHSB3);
            // Unlike the two hit conversions, both H and S leave this node. H goes straight to
            // nodeColorHSB3, and S is multiplied by the hit saturation in nodeMultiplyFloat16
            // before it is used.
            NodeColorToHsb nodeColorToHsb3 = new NodeColorToHsb();
            nodeColorToHsb3.Name = "Color 2 HSV";
            nodeColorToHsb3.Tag = "";
            nodeColorToHsb3.Category = "";
            nodeColorToHsb3.PublicVariable = false;
            this.AddNode(nodeColorToHsb3);
            // The Sweep Color swatch reads gradient 2 directly, before the palette blend. It
            // therefore shows the raw gradient position, not the blended colour that the sweep
            // producer is given.
            NodeColorSwatchInteger nodeColorSwatchInteger3 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger3.Name = "Sweep Color";
            nodeColorSwatchInteger3.Tag = "";
            nodeColorSwatchInteger3.Category = "";
            nodeColorSwatchInteger3.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger3);
            // Alpha 0.5 smooths change values quickly.
            LowPassChange.Alpha = 0.5F;
            LowPassChange.Name = "LowPassChange";
            LowPassChange.Tag = "";
            LowPassChange.Category = "";
            LowPassChange.PublicVariable = true;
            this.AddNode(LowPassChange);
            // Gradient for the sweep. Its position comes from nodeProgress1, which has a CycleTime
            // of 50.
            NodeGradientRamp nodeGradientRamp2 = new NodeGradientRamp();
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>>(@"[
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  },
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  },
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  }
]");
            // All three rainbow ramps deserialise the same JSON text separately. Each ramp
            // therefore owns its own list, and changing one ramp's stops leaves the other two
            // unchanged.
            nodeGradientRamp2.GradientValues = ((System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>)(defaultRefTarget));
            nodeGradientRamp2.Css = "background: -o-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 5" +
                "0%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);\nbackground: -ms-linear-gradient(top" +
                ", #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #f" +
                "f0000 100%);\nbackground: linear-gradient(to bottom, #ff0000 0%, #ffff00 17%, #0" +
                "0ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);";
            nodeGradientRamp2.Name = "Gradient";
            nodeGradientRamp2.Tag = "";
            nodeGradientRamp2.Category = "";
            nodeGradientRamp2.PublicVariable = false;
            this.AddNode(nodeGradientRamp2);
            Saturation.Mute = false;
            // Saturation starts at 1. Its Out is used twice, as the base of AutoSatValue
            // (nodeAddFloat6.A) and as the Select position on nodeGradientRamp4, and its Mult
            // comes from nodeConditionalFloat4's OutR.
            Saturation.UserValue = 1F;
            Saturation.DefaultStartValue = 1F;
            Saturation.SaveToUserPrefs = true;
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{}");
            Saturation.CustomData = ((System.Collections.Generic.Dictionary<string, object>)(defaultRefTarget));
            Saturation.Name = "Saturation";
            Saturation.Tag = "";
            Saturation.Category = "";
            Saturation.PublicVariable = true;
            this.AddNode(Saturation);
            // Adds the saturation base (AutoSatValue on A) to the 0.8..1 noise (on B). The sum can
            // go above 1, so nodeClampFloat2 follows.
            NodeAddFloat nodeAddFloat1 = new NodeAddFloat();
            nodeAddFloat1.Name = "+ Add";
            nodeAddFloat1.Tag = "";
            nodeAddFloat1.Category = "";
            nodeAddFloat1.PublicVariable = false;
            this.AddNode(nodeAddFloat1);
            NodeClampFloat nodeClampFloat2 = new NodeClampFloat();
            nodeClampFloat2.ClampMax = 1F;
            nodeClampFloat2.ClampMin = 0F;
            nodeClampFloat2.Name = "= Clamp";
            nodeClampFloat2.Tag = "";
            nodeClampFloat2.Category = "";
            nodeClampFloat2.PublicVariable = false;
            this.AddNode(nodeClampFloat2);
            // Receives the sweep producer's OutColor, in the same way swatches 1 and 2 mirror the
            // two hit producers.
            NodeColorSwatchInteger nodeColorSwatchInteger4 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger4.Name = "Color";
            nodeColorSwatchInteger4.Tag = "";
            nodeColorSwatchInteger4.Category = "";
            nodeColorSwatchInteger4.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger4);
            NodeInverseFloat nodeInverseFloat1 = new NodeInverseFloat();
            // An input of -1000 is set here, and nothing in this graph links into this node.
            nodeInverseFloat1.Input = -1000F;
            nodeInverseFloat1.Name = "Inverse 1-input";
            nodeInverseFloat1.Tag = "";
            nodeInverseFloat1.Category = "";
            nodeInverseFloat1.PublicVariable = false;
            this.AddNode(nodeInverseFloat1);
            NodeLowPass nodeLowPass1 = new NodeLowPass();
            // Alpha 0.05 smooths heavily; this node is fed only by nodeInverseFloat1.
            nodeLowPass1.Alpha = 0.05F;
            nodeLowPass1.Name = "Low Pass";
            nodeLowPass1.Tag = "";
            nodeLowPass1.Category = "";
            nodeLowPass1.PublicVariable = false;
            this.AddNode(nodeLowPass1);
            // LowHit gradient. Its Select comes from noise3 through the identity map
            // nodeMapFromToRange9, and its Color becomes ColorA of nodeBlendColors1.
            NodeGradientRamp nodeGradientRamp3 = new NodeGradientRamp();
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>>(@"[
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  },
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  },
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  }
]");
            nodeGradientRamp3.GradientValues = ((System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>)(defaultRefTarget));
            nodeGradientRamp3.Css = "background: -o-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 5" +
                "0%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);\nbackground: -ms-linear-gradient(top" +
                ", #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #f" +
                "f0000 100%);\nbackground: linear-gradient(to bottom, #ff0000 0%, #ffff00 17%, #0" +
                "0ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);";
            nodeGradientRamp3.Name = "Gradient";
            nodeGradientRamp3.Tag = "";
            nodeGradientRamp3.Category = "";
            nodeGradientRamp3.PublicVariable = false;
            this.AddNode(nodeGradientRamp3);
            // nodeColorSwatchInteger5, 6 and 7 repeat the Big Hit Color swatch. Each gets its own
            // link from HiHit's OutColor, the same value nodeColorSwatchInteger1 receives.
            NodeColorSwatchInteger nodeColorSwatchInteger5 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger5.Name = "Big Hit Color";
            nodeColorSwatchInteger5.Tag = "";
            nodeColorSwatchInteger5.Category = "";
            nodeColorSwatchInteger5.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger5);
            NodeColorSwatchInteger nodeColorSwatchInteger6 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger6.Name = "Big Hit Color";
            nodeColorSwatchInteger6.Tag = "";
            nodeColorSwatchInteger6.Category = "";
            nodeColorSwatchInteger6.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger6);
            NodeColorSwatchInteger nodeColorSwatchInteger7 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger7.Name = "Big Hit Color";
            nodeColorSwatchInteger7.Tag = "";
            nodeColorSwatchInteger7.Category = "";
            nodeColorSwatchInteger7.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger7);
            // nodeColorSwatchInteger8, 9 and 10 likewise mirror LowHit's OutColor alongside
            // nodeColorSwatchInteger2.
            NodeColorSwatchInteger nodeColorSwatchInteger8 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger8.Name = "Small Hit Color";
            nodeColorSwatchInteger8.Tag = "";
            nodeColorSwatchInteger8.Category = "";
            nodeColorSwatchInteger8.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger8);
            NodeColorSwatchInteger nodeColorSwatchInteger9 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger9.Name = "Small Hit Color";
            nodeColorSwatchInteger9.Tag = "";
            nodeColorSwatchInteger9.Category = "";
            nodeColorSwatchInteger9.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger9);
            NodeColorSwatchInteger nodeColorSwatchInteger10 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger10.Name = "Small Hit Color";
            nodeColorSwatchInteger10.Tag = "";
            nodeColorSwatchInteger10.Category = "";
            nodeColorSwatchInteger10.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger10);
            // Hue noise for LowHit. It reaches palette selector 1 with no clamp node in between,
            // whereas HiHit's noise1 passes through nodeClampFloat1 first.
            NodeNoiseTime nodeNoiseTime3 = new NodeNoiseTime();
            nodeNoiseTime3.Mult = 1F;
            nodeNoiseTime3.Name = "Noise Time";
            nodeNoiseTime3.Tag = "";
            nodeNoiseTime3.Category = "";
            nodeNoiseTime3.PublicVariable = false;
            this.AddNode(nodeNoiseTime3);
            // Only From is set here. ToMin comes from the BriMin chain (nodeMapFromToRange4) and
            // ToMax from AutoBriMaxValue, so LowHit brightness moves between the user's min and
            // max.
            NodeMapFromToRange nodeMapFromToRange2 = new NodeMapFromToRange();
            // Worked example with ToMin 0.005 and ToMax 1: an input of 0.4 from
            // nodeMapFromToRange10 gives 0.005 + 0.4 × 0.995 ≈ 0.403. That input tops out at 0.8,
            // so LowHit reaches at most about 0.801 on that range.
            nodeMapFromToRange2.FromMax = 1F;
            nodeMapFromToRange2.FromMin = 0F;
            nodeMapFromToRange2.Name = "From 2 Range";
            nodeMapFromToRange2.Tag = "";
            nodeMapFromToRange2.Category = "";
            nodeMapFromToRange2.PublicVariable = false;
            this.AddNode(nodeMapFromToRange2);
            BriMin.Mute = false;
            // BriMin starts at 0. Its Out is the A term of AutoBriMinValue (nodeAddFloat5), and
            // like BriMax its Mult follows nodeConditionalFloat4's OutR.
            BriMin.UserValue = 0F;
            BriMin.DefaultStartValue = 0F;
            BriMin.SaveToUserPrefs = true;
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{}");
            BriMin.CustomData = ((System.Collections.Generic.Dictionary<string, object>)(defaultRefTarget));
            BriMin.Name = "BriMin";
            BriMin.Tag = "";
            BriMin.Category = "";
            BriMin.PublicVariable = true;
            this.AddNode(BriMin);
            NodeMapFromToRange nodeMapFromToRange3 = new NodeMapFromToRange();
            // Maps microphone dB from -80..0 onto 0..1, so -40 dB becomes 0.5. The clamp after it
            // holds results to 0..1 when the input leaves that range.
            nodeMapFromToRange3.FromMax = 0F;
            nodeMapFromToRange3.FromMin = -80F;
            nodeMapFromToRange3.ToMax = 1F;
            nodeMapFromToRange3.ToMin = 0F;
            nodeMapFromToRange3.Name = "From 2 Range";
            nodeMapFromToRange3.Tag = "";
            nodeMapFromToRange3.Category = "";
            nodeMapFromToRange3.PublicVariable = false;
            this.AddNode(nodeMapFromToRange3);
            // LowPassDb uses the same Alpha of 0.5 as LowPassChange, so the loudness gate and the
            // change gate are smoothed by matching filters.
            NodeLowPass nodeLowPass2 = new NodeLowPass();
            // LowPassDb: a smoothed loudness level. It is compared with DbSlider to open or close
            // every hit and the sweep.
            nodeLowPass2.Alpha = 0.5F;
            nodeLowPass2.Name = "LowPassDb";
            nodeLowPass2.Tag = "";
            nodeLowPass2.Category = "";
            nodeLowPass2.PublicVariable = false;
            this.AddNode(nodeLowPass2);
            NodeClampFloat nodeClampFloat3 = new NodeClampFloat();
            nodeClampFloat3.ClampMax = 1F;
            nodeClampFloat3.ClampMin = 0F;
            nodeClampFloat3.Name = "= Clamp";
            nodeClampFloat3.Tag = "";
            nodeClampFloat3.Category = "";
            nodeClampFloat3.PublicVariable = false;
            this.AddNode(nodeClampFloat3);
            // Brightness floor mapper. Its In is AutoBriMinValue, and its Out sets both the
            // sweep's B and LowHit's ToMin. Worked example: In 0.2 gives 0.005 + 0.2 × 0.995 ≈
            // 0.204, and In 1 gives 1.
            NodeMapFromToRange nodeMapFromToRange4 = new NodeMapFromToRange();
            nodeMapFromToRange4.FromMax = 1F;
            nodeMapFromToRange4.FromMin = 0F;
            nodeMapFromToRange4.ToMax = 1F;
            // Lifts the brightness floor to 0.005, so BriMin = 0 still gives a visible 0.005
            // rather than 0. For example, 0.5 becomes about 0.5025.
            nodeMapFromToRange4.ToMin = 0.005F;
            nodeMapFromToRange4.Name = "From 2 Range";
            nodeMapFromToRange4.Tag = "";
            nodeMapFromToRange4.Category = "";
            nodeMapFromToRange4.PublicVariable = false;
            this.AddNode(nodeMapFromToRange4);
            NodeLowPass nodeLowPass3 = new NodeLowPass();
            // Alpha 0.01 smooths the clamped dB heavily. The result is only printed, after 100 is
            // added.
            nodeLowPass3.Alpha = 0.01F;
            nodeLowPass3.Name = "Low Pass";
            nodeLowPass3.Tag = "";
            nodeLowPass3.Category = "";
            nodeLowPass3.PublicVariable = false;
            this.AddNode(nodeLowPass3);
            DbSlider.Mult = 1F;
            DbSlider.Mute = false;
            // Loudness threshold on the 0..1 scale from nodeMapFromToRange3. The default of about
            // 0.091 corresponds to roughly -72.7 dB on that -80..0 map.
            DbSlider.UserValue = 0.09112976F;
            DbSlider.DefaultStartValue = 0.09112976F;
            DbSlider.SaveToUserPrefs = true;
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{}");
            DbSlider.CustomData = ((System.Collections.Generic.Dictionary<string, object>)(defaultRefTarget));
            DbSlider.Name = "DbSlider";
            DbSlider.Tag = "";
            DbSlider.Category = "";
            DbSlider.PublicVariable = true;
            this.AddNode(DbSlider);
            // Holds the stretched change to 0..1 before it reaches LowPassChange. The Sens
            // comparisons and the 0.6 ceiling of the small-hit window therefore all work on a 0..1
            // input.
            NodeClampFloat nodeClampFloat4 = new NodeClampFloat();
            nodeClampFloat4.ClampMax = 1F;
            nodeClampFloat4.ClampMin = 0F;
            nodeClampFloat4.Name = "= Clamp";
            nodeClampFloat4.Tag = "";
            nodeClampFloat4.Category = "";
            nodeClampFloat4.PublicVariable = false;
            this.AddNode(nodeClampFloat4);
            // Loudness gate: LowPassDb > DbSlider. Its output is multiplied into both hits and
            // drives the sweep's Active directly.
            NodeConditionalFloat nodeConditionalFloat1 = new NodeConditionalFloat();
            nodeConditionalFloat1.Name = "A > B";
            nodeConditionalFloat1.Tag = "";
            nodeConditionalFloat1.Category = "";
            nodeConditionalFloat1.PublicVariable = false;
            this.AddNode(nodeConditionalFloat1);
            // Change gate: LowPassChange > Sens.
            NodeConditionalFloat nodeConditionalFloat2 = new NodeConditionalFloat();
            nodeConditionalFloat2.Name = "A > B";
            nodeConditionalFloat2.Tag = "";
            nodeConditionalFloat2.Category = "";
            nodeConditionalFloat2.PublicVariable = false;
            this.AddNode(nodeConditionalFloat2);
            // The product of the loudness gate and the change gate acts as an AND for both hits.
            NodeMultiplyFloat nodeMultiplyFloat1 = new NodeMultiplyFloat();
            nodeMultiplyFloat1.Name = "x Mult";
            nodeMultiplyFloat1.Tag = "";
            nodeMultiplyFloat1.Category = "";
            nodeMultiplyFloat1.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat1);
            // Big-hit gate: change > Sens × 3. With the default Sens of about 0.227 the threshold
            // is about 0.68.
            NodeConditionalFloat nodeConditionalFloat3 = new NodeConditionalFloat();
            nodeConditionalFloat3.Name = "A > B";
            nodeConditionalFloat3.Tag = "";
            nodeConditionalFloat3.Category = "";
            nodeConditionalFloat3.PublicVariable = false;
            this.AddNode(nodeConditionalFloat3);
            // Small-hit window: Sens × 0.8 < change < 0.6. With the default Sens that is about
            // 0.18 to 0.6. If Sens × 0.8 reaches 0.6 (Sens at 0.75 or above), the window is empty
            // and LowHit never fires.
            NodeConditionalABCFloat nodeConditionalABCFloat1 = new NodeConditionalABCFloat();
            nodeConditionalABCFloat1.C = 0.6F;
            nodeConditionalABCFloat1.Name = "A > B < C";
            nodeConditionalABCFloat1.Tag = "";
            nodeConditionalABCFloat1.Category = "";
            nodeConditionalABCFloat1.PublicVariable = false;
            this.AddNode(nodeConditionalABCFloat1);
            // LowHit's Active is nodeMultiplyFloat1 × the window gate. nodeMultiplyFloat1 already
            // requires the change to be above Sens, so the window's effective lower edge is Sens
            // itself. With the default Sens of about 0.227, LowHit plays for a smoothed change
            // between about 0.227 and 0.6 while the loudness gate passes.
            NodeMultiplyFloat nodeMultiplyFloat2 = new NodeMultiplyFloat();
            nodeMultiplyFloat2.Name = "x Mult";
            nodeMultiplyFloat2.Tag = "";
            nodeMultiplyFloat2.Category = "";
            nodeMultiplyFloat2.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat2);
            // HiHit's Active is the big-hit gate × nodeMultiplyFloat1. With the default Sens, big
            // hits need a change above about 0.681 and small hits stop at 0.6, so the two do not
            // overlap and a change from 0.6 to 0.681 triggers neither. If Sens is below 0.2, 3 ×
            // Sens falls under 0.6 and both can be active at once. For example, Sens 0.15 gives an
            // overlap from 0.45 to 0.6.
            NodeMultiplyFloat nodeMultiplyFloat3 = new NodeMultiplyFloat();
            nodeMultiplyFloat3.Name = "x Mult";
            nodeMultiplyFloat3.Tag = "";
            nodeMultiplyFloat3.Category = "";
            nodeMultiplyFloat3.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat3);
            NodeMapFromToRange nodeMapFromToRange5 = new NodeMapFromToRange();
            // Microphone Change 0..0.5 is stretched onto 0..1, so 0.25 becomes 0.5. Values above
            // 0.5 are cut by nodeClampFloat4.
            nodeMapFromToRange5.FromMax = 0.5F;
            nodeMapFromToRange5.FromMin = 0F;
            nodeMapFromToRange5.ToMax = 1F;
            nodeMapFromToRange5.ToMin = 0F;
            nodeMapFromToRange5.Name = "iOS/Bass mapper";
            nodeMapFromToRange5.Tag = "";
            nodeMapFromToRange5.Category = "";
            nodeMapFromToRange5.PublicVariable = false;
            this.AddNode(nodeMapFromToRange5);
            NodeClampFloat nodeClampFloat5 = new NodeClampFloat();
            // Clamps raw dB to -100..0 before the slow low pass that is only printed.
            nodeClampFloat5.ClampMax = 0F;
            nodeClampFloat5.ClampMin = -100F;
            nodeClampFloat5.Name = "= Clamp";
            nodeClampFloat5.Tag = "";
            nodeClampFloat5.Category = "";
            nodeClampFloat5.PublicVariable = false;
            this.AddNode(nodeClampFloat5);
            NodeMultiplyFloat nodeMultiplyFloat4 = new NodeMultiplyFloat();
            nodeMultiplyFloat4.Name = "x Mult";
            nodeMultiplyFloat4.Tag = "";
            nodeMultiplyFloat4.Category = "";
            nodeMultiplyFloat4.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat4);
            NodeMapFromToRange nodeMapFromToRange6 = new NodeMapFromToRange();
            // A fixed input, with nothing linked into it. The chain that follows ends at
            // nodeClampFloat6 and drives no light.
            nodeMapFromToRange6.In = 0.3930041F;
            nodeMapFromToRange6.FromMax = 1F;
            nodeMapFromToRange6.FromMin = 0F;
            nodeMapFromToRange6.ToMax = 0.9F;
            nodeMapFromToRange6.ToMin = 0.1F;
            nodeMapFromToRange6.Name = "From 2 Range";
            nodeMapFromToRange6.Tag = "";
            nodeMapFromToRange6.Category = "";
            nodeMapFromToRange6.PublicVariable = false;
            this.AddNode(nodeMapFromToRange6);
            NodeInverseFloat nodeInverseFloat2 = new NodeInverseFloat();
            nodeInverseFloat2.Name = "Inverse 1-input";
            nodeInverseFloat2.Tag = "";
            nodeInverseFloat2.Category = "";
            nodeInverseFloat2.PublicVariable = false;
            this.AddNode(nodeInverseFloat2);
            NodeAddFloat nodeAddFloat2 = new NodeAddFloat();
            nodeAddFloat2.A = 1F;
            nodeAddFloat2.B = 1F;
            nodeAddFloat2.Name = "+ Add";
            nodeAddFloat2.Tag = "";
            nodeAddFloat2.Category = "";
            nodeAddFloat2.PublicVariable = false;
            this.AddNode(nodeAddFloat2);
            NodeSubtractFloat nodeSubtractFloat1 = new NodeSubtractFloat();
            nodeSubtractFloat1.B = 0.2F;
            nodeSubtractFloat1.Name = "- Subtract";
            nodeSubtractFloat1.Tag = "";
            nodeSubtractFloat1.Category = "";
            nodeSubtractFloat1.PublicVariable = false;
            this.AddNode(nodeSubtractFloat1);
            NodeClampFloat nodeClampFloat6 = new NodeClampFloat();
            nodeClampFloat6.ClampMax = 1F;
            nodeClampFloat6.ClampMin = 0.1F;
            nodeClampFloat6.Name = "= Clamp";
            nodeClampFloat6.Tag = "";
            nodeClampFloat6.Category = "";
            nodeClampFloat6.PublicVariable = false;
            this.AddNode(nodeClampFloat6);
            NodeMapFromToRange nodeMapFromToRange7 = new NodeMapFromToRange();
            nodeMapFromToRange7.FromMax = 1F;
            nodeMapFromToRange7.FromMin = 0F;
            nodeMapFromToRange7.ToMax = 0.8F;
            nodeMapFromToRange7.ToMin = 0.1F;
            nodeMapFromToRange7.Name = "From 2 Range";
            nodeMapFromToRange7.Tag = "";
            nodeMapFromToRange7.Category = "";
            nodeMapFromToRange7.PublicVariable = false;
            this.AddNode(nodeMapFromToRange7);
            // Picks a colour from palette 1 by the noise3 value. The result goes to ColorB of
            // nodeBlendColors1 and to the display swatch nodeColorSwatchInteger11.
            NodePaletteSelector nodePaletteSelector1 = new NodePaletteSelector();
            nodePaletteSelector1.Name = "Palette Selector";
            nodePaletteSelector1.Tag = "";
            nodePaletteSelector1.Category = "";
            nodePaletteSelector1.PublicVariable = false;
            this.AddNode(nodePaletteSelector1);
            // ColorsIn and Colors get the same seven entries, each from its own deserialise call,
            // so they start equal but are separate list objects.
            NodePalette nodePalette1 = new NodePalette();
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -16727239,
  -16729802,
  -16732109,
  -16730571,
  -16734415,
  -16734159,
  -16734672
]");
            nodePalette1.ColorsIn = ((System.Collections.Generic.List<int>)(defaultRefTarget));
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -16727239,
  -16729802,
  -16732109,
  -16730571,
  -16734415,
  -16734159,
  -16734672
]");
            nodePalette1.Colors = ((System.Collections.Generic.List<int>)(defaultRefTarget));
            nodePalette1.Name = "Color Palette";
            nodePalette1.Tag = "Colors";
            nodePalette1.Category = "";
            nodePalette1.PublicVariable = false;
            this.AddNode(nodePalette1);
            NodeColorSwatchInteger nodeColorSwatchInteger11 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger11.Name = "Color";
            nodeColorSwatchInteger11.Tag = "";
            nodeColorSwatchInteger11.Category = "";
            nodeColorSwatchInteger11.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger11);
            // All three blend nodes keep Blend at 0 with nothing linked into it. This one mixes
            // gradient 3 (ColorA) with palette 1's pick (ColorB), and its OutColor feeds
            // nodeColorToHsb2 for LowHit's hue.
            NodeBlendColors nodeBlendColors1 = new NodeBlendColors();
            nodeBlendColors1.Blend = 0F;
            nodeBlendColors1.Name = "Blend Colors";
            nodeBlendColors1.Tag = "Blenders";
            nodeBlendColors1.Category = "";
            nodeBlendColors1.PublicVariable = false;
            this.AddNode(nodeBlendColors1);
            // Sweep palette selector. Its Select is nodeProgress1's Progress, the same value that
            // positions gradient 2.
            NodePaletteSelector nodePaletteSelector2 = new NodePaletteSelector();
            nodePaletteSelector2.Name = "Palette Selector";
            nodePaletteSelector2.Tag = "";
            nodePaletteSelector2.Category = "";
            nodePaletteSelector2.PublicVariable = false;
            this.AddNode(nodePaletteSelector2);
            // Palette 2 also holds seven entries, loaded twice into separate ColorsIn and Colors
            // lists.
            NodePalette nodePalette2 = new NodePalette();
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -16727253,
  -16729815,
  -16732121,
  -16730584,
  -16734427,
  -16734171,
  -16734684
]");
            nodePalette2.ColorsIn = ((System.Collections.Generic.List<int>)(defaultRefTarget));
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -16727253,
  -16729815,
  -16732121,
  -16730584,
  -16734427,
  -16734171,
  -16734684
]");
            nodePalette2.Colors = ((System.Collections.Generic.List<int>)(defaultRefTarget));
            nodePalette2.Name = "Color Palette";
            nodePalette2.Tag = "Colors";
            nodePalette2.Category = "";
            nodePalette2.PublicVariable = false;
            this.AddNode(nodePalette2);
            NodeColorSwatchInteger nodeColorSwatchInteger12 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger12.Name = "Color";
            nodeColorSwatchInteger12.Tag = "";
            nodeColorSwatchInteger12.Category = "";
            nodeColorSwatchInteger12.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger12);
            // Combines gradient 2 (ColorA) with palette 2's pick (ColorB). Its OutColor feeds
            // nodeColorToHsb3 for the sweep and the swatch nodeColorSwatchInteger12.
            NodeBlendColors nodeBlendColors2 = new NodeBlendColors();
            nodeBlendColors2.Blend = 0F;
            nodeBlendColors2.Name = "Blend Colors";
            nodeBlendColors2.Tag = "Blenders";
            nodeBlendColors2.Category = "";
            nodeBlendColors2.PublicVariable = false;
            this.AddNode(nodeBlendColors2);
            // HiHit's palette selector. Its Select is the clamped noise1 value from
            // nodeClampFloat1, and its pick goes to ColorB of nodeBlendColors3 and to
            // nodeColorSwatchInteger13.
            NodePaletteSelector nodePaletteSelector3 = new NodePaletteSelector();
            nodePaletteSelector3.Name = "Palette Selector";
            nodePaletteSelector3.Tag = "";
            nodePaletteSelector3.Category = "";
            nodePaletteSelector3.PublicVariable = false;
            this.AddNode(nodePaletteSelector3);
            NodePalette nodePalette3 = new NodePalette();
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -16727246,
  -16729808,
  -16732115,
  -16730577,
  -16734421,
  -16734165,
  -16734677
]");
            nodePalette3.ColorsIn = ((System.Collections.Generic.List<int>)(defaultRefTarget));
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -16727246,
  -16729808,
  -16732115,
  -16730577,
  -16734421,
  -16734165,
  -16734677
]");
            nodePalette3.Colors = ((System.Collections.Generic.List<int>)(defaultRefTarget));
            nodePalette3.Name = "Color Palette";
            nodePalette3.Tag = "Colors";
            nodePalette3.Category = "";
            nodePalette3.PublicVariable = false;
            this.AddNode(nodePalette3);
            NodeColorSwatchInteger nodeColorSwatchInteger13 = new NodeColorSwatchInteger();
            nodeColorSwatchInteger13.Name = "Color";
            nodeColorSwatchInteger13.Tag = "";
            nodeColorSwatchInteger13.Category = "";
            nodeColorSwatchInteger13.PublicVariable = false;
            this.AddNode(nodeColorSwatchInteger13);
            // Combines gradient 1 (ColorA) with palette 3's pick (ColorB). Its OutColor goes only
            // to nodeColorToHsb1, the source of HiHit's hue.
            NodeBlendColors nodeBlendColors3 = new NodeBlendColors();
            nodeBlendColors3.Blend = 0F;
            nodeBlendColors3.Name = "Blend Colors";
            nodeBlendColors3.Tag = "Blenders";
            nodeBlendColors3.Category = "";
            nodeBlendColors3.PublicVariable = false;
            this.AddNode(nodeBlendColors3);
            // Identity map: From and To are both 0..1, so an input passes through unchanged; for
            // example, 0.3 stays 0.3. It shares the Tag "GradientRange" with nodeMapFromToRange9,
            // and the two sit just before gradient 1 and gradient 3.
            NodeMapFromToRange nodeMapFromToRange8 = new NodeMapFromToRange();
            nodeMapFromToRange8.FromMax = 1F;
            nodeMapFromToRange8.FromMin = 0F;
            nodeMapFromToRange8.ToMax = 1F;
            nodeMapFromToRange8.ToMin = 0F;
            nodeMapFromToRange8.Name = "From 2 Range";
            nodeMapFromToRange8.Tag = "GradientRange";
            nodeMapFromToRange8.Category = "";
            nodeMapFromToRange8.PublicVariable = false;
            this.AddNode(nodeMapFromToRange8);
            NodeMapFromToRange nodeMapFromToRange9 = new NodeMapFromToRange();
            nodeMapFromToRange9.FromMax = 1F;
            nodeMapFromToRange9.FromMin = 0F;
            nodeMapFromToRange9.ToMax = 1F;
            nodeMapFromToRange9.ToMin = 0F;
            nodeMapFromToRange9.Name = "From 2 Range";
            nodeMapFromToRange9.Tag = "GradientRange";
            nodeMapFromToRange9.Category = "";
            nodeMapFromToRange9.PublicVariable = false;
            this.AddNode(nodeMapFromToRange9);
            NodeProgress nodeProgress1 = new NodeProgress();
            // Active is set true here and nothing links into it, so the sweep position keeps
            // cycling whatever the gates do. nodeProgress2 instead gets its Active from the strobe
            // gate.
            nodeProgress1.Active = true;
            // Sweep progress cycles every 50, with UseMilliseconds false. It positions both
            // gradient 2 and palette selector 2.
            nodeProgress1.CycleTime = 50;
            nodeProgress1.UseMilliseconds = false;
            nodeProgress1.Priority = 0;
            nodeProgress1.Name = "Progress";
            nodeProgress1.Tag = "";
            nodeProgress1.Category = "";
            nodeProgress1.PublicVariable = false;
            this.AddNode(nodeProgress1);
            NodePrintValue nodePrintValue1 = new NodePrintValue();
            // The +100 sum from nodeAddFloat3 arrives on inInt; the float, double and string
            // inputs here start at zero or empty.
            nodePrintValue1.inFloat = 0F;
            nodePrintValue1.inDouble = 0D;
            nodePrintValue1.inString = "";
            nodePrintValue1.Name = "Print Value";
            nodePrintValue1.Tag = "";
            nodePrintValue1.Category = "";
            nodePrintValue1.PublicVariable = false;
            this.AddNode(nodePrintValue1);
            NodeAddFloat nodeAddFloat3 = new NodeAddFloat();
            // Adds 100 to the smoothed dB for printing, so -60 dB prints as 40.
            nodeAddFloat3.A = 100F;
            nodeAddFloat3.Name = "LowPassDbb";
            nodeAddFloat3.Tag = "";
            nodeAddFloat3.Category = "";
            nodeAddFloat3.PublicVariable = false;
            this.AddNode(nodeAddFloat3);
            NodeMultiplyFloat nodeMultiplyFloat5 = new NodeMultiplyFloat();
            // ×3 of Sens gives the big-hit threshold.
            nodeMultiplyFloat5.B = 3F;
            nodeMultiplyFloat5.Name = "x Mult";
            nodeMultiplyFloat5.Tag = "";
            nodeMultiplyFloat5.Category = "";
            nodeMultiplyFloat5.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat5);
            NodeMultiplyFloat nodeMultiplyFloat6 = new NodeMultiplyFloat();
            // ×0.8 of Sens gives the lower bound of the small-hit window.
            nodeMultiplyFloat6.B = 0.8F;
            nodeMultiplyFloat6.Name = "x Mult";
            nodeMultiplyFloat6.Tag = "";
            nodeMultiplyFloat6.Category = "";
            nodeMultiplyFloat6.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat6);
            // Brightness noise for LowHit. nodeMapFromToRange10 squeezes it to 0..0.8, and
            // nodeMapFromToRange2 then places that value between the floor and AutoBriMaxValue.
            NodeNoiseTime nodeNoiseTime4 = new NodeNoiseTime();
            nodeNoiseTime4.Mult = 1F;
            nodeNoiseTime4.Name = "Noise Time";
            nodeNoiseTime4.Tag = "";
            nodeNoiseTime4.Category = "";
            nodeNoiseTime4.PublicVariable = false;
            this.AddNode(nodeNoiseTime4);
            NodeMapFromToRange nodeMapFromToRange10 = new NodeMapFromToRange();
            nodeMapFromToRange10.FromMax = 1F;
            nodeMapFromToRange10.FromMin = 0F;
            // ToMax 0.8 keeps LowHit below the top of its brightness range. Noise 1 becomes 0.8,
            // and noise 0.5 becomes 0.4.
            nodeMapFromToRange10.ToMax = 0.8F;
            nodeMapFromToRange10.ToMin = 0F;
            nodeMapFromToRange10.Name = "From 2 Range";
            nodeMapFromToRange10.Tag = "";
            nodeMapFromToRange10.Category = "";
            nodeMapFromToRange10.PublicVariable = false;
            this.AddNode(nodeMapFromToRange10);
            // Auto mode is off by default. When it is off, the auto brightness, saturation and
            // strobe terms are all multiplied toward zero.
            AutoDiscoOn.Active = false;
            AutoDiscoOn.ActiveDefaultValue = false;
            AutoDiscoOn.SaveToUserPrefs = true;
            AutoDiscoOn.Name = "AutoDiscoOn";
            AutoDiscoOn.Tag = "";
            AutoDiscoOn.Category = "";
            AutoDiscoOn.PublicVariable = true;
            this.AddNode(AutoDiscoOn);
            NodePerlinTimeBased nodePerlinTimeBased1 = new NodePerlinTimeBased();
            // Brightness-max wander. Its multiplier is 1 + the auto-gated smoothed change (from
            // nodeAddFloat7), so louder changes speed it up when auto is on.
            nodePerlinTimeBased1.Frequency = 30D;
            nodePerlinTimeBased1.Offset = 0D;
            nodePerlinTimeBased1.Repeat = -1;
            // ClampTo0_1 is true for nodePerlinTimeBased1, 2 and 3, and false only for
            // nodePerlinTimeBased4.
            nodePerlinTimeBased1.ClampTo0_1 = true;
            nodePerlinTimeBased1.Name = "BriMax Perlin";
            nodePerlinTimeBased1.Tag = "";
            nodePerlinTimeBased1.Category = "";
            nodePerlinTimeBased1.PublicVariable = false;
            this.AddNode(nodePerlinTimeBased1);
            // Compares AutoDiscoOn against 0. Out scales the auto additions, and OutR is fed into
            // the Mult of BriMax, BriMin and Saturation.
            NodeConditionalFloat nodeConditionalFloat4 = new NodeConditionalFloat();
            nodeConditionalFloat4.B = 0F;
            nodeConditionalFloat4.Name = "A > B";
            nodeConditionalFloat4.Tag = "";
            nodeConditionalFloat4.Category = "";
            nodeConditionalFloat4.PublicVariable = false;
            this.AddNode(nodeConditionalFloat4);
            // Receives AutoBriMaxValue on inFloat. nodePrintValue3 below receives AutoBriMinValue
            // the same way, so both auto brightness levels can be read out.
            NodePrintValue nodePrintValue2 = new NodePrintValue();
            nodePrintValue2.inInt = 0;
            nodePrintValue2.inDouble = 0D;
            nodePrintValue2.inString = "";
            nodePrintValue2.Name = "AutoBriMax";
            nodePrintValue2.Tag = "";
            nodePrintValue2.Category = "";
            nodePrintValue2.PublicVariable = false;
            this.AddNode(nodePrintValue2);
            NodePrintValue nodePrintValue3 = new NodePrintValue();
            nodePrintValue3.inInt = 0;
            nodePrintValue3.inDouble = 0D;
            nodePrintValue3.inString = "";
            nodePrintValue3.Name = "AutoBriMin";
            nodePrintValue3.Tag = "";
            nodePrintValue3.Category = "";
            nodePrintValue3.PublicVariable = false;
            this.AddNode(nodePrintValue3);
            // AutoBriMaxValue = BriMax output + Perlin mapped into 0.5..1 × the auto gate. It sets
            // HiHit brightness and LowHit's maximum brightness, and it can exceed 1.
            NodeAddFloat nodeAddFloat4 = new NodeAddFloat();
            nodeAddFloat4.Name = "AutoBriMaxValue";
            nodeAddFloat4.Tag = "";
            nodeAddFloat4.Category = "";
            nodeAddFloat4.PublicVariable = false;
            this.AddNode(nodeAddFloat4);
            // Auto brightness term: nodeMapFromToRange12's 0.5..1 Perlin value × the
            // nodeConditionalFloat4 gate, added as B of AutoBriMaxValue. Worked example with the
            // gate at 1: Perlin 0.4 maps to 0.7, so with a BriMax Out of 1 AutoBriMaxValue becomes
            // 1.7. With the gate at 0 the term is 0.
            NodeMultiplyFloat nodeMultiplyFloat7 = new NodeMultiplyFloat();
            nodeMultiplyFloat7.Name = "x Mult";
            nodeMultiplyFloat7.Tag = "";
            nodeMultiplyFloat7.Category = "";
            nodeMultiplyFloat7.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat7);
            // Gates the nodeMultiplyFloat9 product with nodeConditionalFloat4 before it becomes B
            // of AutoBriMinValue. With the gate at 0, the floor is BriMin's Out alone.
            NodeMultiplyFloat nodeMultiplyFloat8 = new NodeMultiplyFloat();
            nodeMultiplyFloat8.Name = "x Mult";
            nodeMultiplyFloat8.Tag = "";
            nodeMultiplyFloat8.Category = "";
            nodeMultiplyFloat8.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat8);
            // AutoBriMinValue = BriMin output + AutoBriMaxValue × Perlin × the auto gate. It is
            // then lifted to at least 0.005 for the sweep brightness.
            NodeAddFloat nodeAddFloat5 = new NodeAddFloat();
            nodeAddFloat5.Name = "AutoBriMinValue";
            nodeAddFloat5.Tag = "";
            nodeAddFloat5.Category = "";
            nodeAddFloat5.PublicVariable = false;
            this.AddNode(nodeAddFloat5);
            // AutoBriMaxValue × Perlin 2, which ties the auto floor to the auto ceiling. Worked
            // example: AutoBriMaxValue 1.7 and Perlin 0.5 give 0.85, which is added to BriMin's
            // Out when the gate is 1.
            NodeMultiplyFloat nodeMultiplyFloat9 = new NodeMultiplyFloat();
            nodeMultiplyFloat9.Name = "x Mult";
            nodeMultiplyFloat9.Tag = "";
            nodeMultiplyFloat9.Category = "";
            nodeMultiplyFloat9.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat9);
            NodePerlinTimeBased nodePerlinTimeBased2 = new NodePerlinTimeBased();
            // Frequency 15 is half that of nodePerlinTimeBased1. Its Mult is fed from
            // nodeAddFloat7, the same source as Perlin 1, so both always share one multiplier.
            nodePerlinTimeBased2.Frequency = 15D;
            // Offset 3456 keeps this Perlin out of step with nodePerlinTimeBased1, which has an
            // offset of 0.
            nodePerlinTimeBased2.Offset = 3456D;
            nodePerlinTimeBased2.Repeat = -1;
            nodePerlinTimeBased2.ClampTo0_1 = true;
            nodePerlinTimeBased2.Name = "Perlin Time";
            nodePerlinTimeBased2.Tag = "";
            nodePerlinTimeBased2.Category = "";
            nodePerlinTimeBased2.PublicVariable = false;
            this.AddNode(nodePerlinTimeBased2);
            NodePerlinTimeBased nodePerlinTimeBased3 = new NodePerlinTimeBased();
            // Perlin 3 drives auto saturation. Its Mult is fixed in Setup and not linked, unlike
            // Perlins 1 and 2, whose Mult follows the change envelope.
            nodePerlinTimeBased3.Frequency = 40D;
            nodePerlinTimeBased3.Offset = 0D;
            // Mult 2 with ClampTo0_1 set means the value saturates at 1 more often before it is
            // mapped into 0.6..1.
            nodePerlinTimeBased3.Mult = 2F;
            nodePerlinTimeBased3.Repeat = -1;
            nodePerlinTimeBased3.ClampTo0_1 = true;
            nodePerlinTimeBased3.Name = "Perlin Time";
            nodePerlinTimeBased3.Tag = "";
            nodePerlinTimeBased3.Category = "";
            nodePerlinTimeBased3.PublicVariable = false;
            this.AddNode(nodePerlinTimeBased3);
            // Maps Perlin 3 into 0.6..1 before nodeMultiplyFloat10 gates it; for example, 0.5
            // becomes 0.8.
            NodeMapFromToRange nodeMapFromToRange11 = new NodeMapFromToRange();
            nodeMapFromToRange11.FromMax = 1F;
            nodeMapFromToRange11.FromMin = 0F;
            nodeMapFromToRange11.ToMax = 1F;
            nodeMapFromToRange11.ToMin = 0.6F;
            nodeMapFromToRange11.Name = "From 2 Range";
            nodeMapFromToRange11.Tag = "";
            nodeMapFromToRange11.Category = "";
            nodeMapFromToRange11.PublicVariable = false;
            this.AddNode(nodeMapFromToRange11);
            // AutoSatValue = Saturation output + auto gate × Perlin in 0.6..1. It is averaged with
            // the noise saturation to set the hit saturation.
            NodeAddFloat nodeAddFloat6 = new NodeAddFloat();
            nodeAddFloat6.Name = "AutoSatValue";
            nodeAddFloat6.Tag = "";
            nodeAddFloat6.Category = "";
            nodeAddFloat6.PublicVariable = false;
            this.AddNode(nodeAddFloat6);
            // The AutoDiscoOn gate × the 0.6..1 Perlin value gives the B term of AutoSatValue.
            // Worked example with a Saturation Out of 1 and the gate at 1: Perlin 0.8 makes
            // AutoSatValue 1.8. With the gate at 0, AutoSatValue stays 1.
            NodeMultiplyFloat nodeMultiplyFloat10 = new NodeMultiplyFloat();
            nodeMultiplyFloat10.Name = "x Mult";
            nodeMultiplyFloat10.Tag = "";
            nodeMultiplyFloat10.Category = "";
            nodeMultiplyFloat10.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat10);
            NodePrintValue nodePrintValue4 = new NodePrintValue();
            nodePrintValue4.inInt = 1;
            nodePrintValue4.inDouble = 0.819267690181732D;
            nodePrintValue4.inString = "";
            nodePrintValue4.Name = "AutoSat";
            nodePrintValue4.Tag = "";
            nodePrintValue4.Category = "";
            nodePrintValue4.PublicVariable = false;
            this.AddNode(nodePrintValue4);
            NodePrintValue nodePrintValue5 = new NodePrintValue();
            nodePrintValue5.inInt = 0;
            nodePrintValue5.inFloat = 0F;
            nodePrintValue5.inDouble = 0D;
            nodePrintValue5.inString = "";
            nodePrintValue5.Name = "Print Value";
            nodePrintValue5.Tag = "";
            nodePrintValue5.Category = "";
            nodePrintValue5.PublicVariable = false;
            this.AddNode(nodePrintValue5);
            NodeConditionalFloat nodeConditionalFloat5 = new NodeConditionalFloat();
            // The strobe fires only while (smoothed change × AutoDiscoOn × Perlin) > 0.35. With
            // auto off the product is 0, so the strobe stays inactive.
            nodeConditionalFloat5.B = 0.35F;
            nodeConditionalFloat5.Name = "AutoStrobe Treshhold";
            nodeConditionalFloat5.Tag = "";
            nodeConditionalFloat5.Category = "";
            nodeConditionalFloat5.PublicVariable = false;
            this.AddNode(nodeConditionalFloat5);
            NodeProgress nodeProgress2 = new NodeProgress();
            // No Active is set on this progress in Setup. Its Active arrives only through the
            // strobe-gate link, so it switches together with the strobe.
            nodeProgress2.CycleTime = 5;
            nodeProgress2.UseMilliseconds = false;
            nodeProgress2.Priority = 0;
            nodeProgress2.Name = "Progress";
            nodeProgress2.Tag = "";
            nodeProgress2.Category = "";
            nodeProgress2.PublicVariable = false;
            this.AddNode(nodeProgress2);
            NodeTimeLine nodeTimeLine1 = new NodeTimeLine();
            // The timeline is active and looping with a Duration of 60, and its Commands list is
            // deserialised from an empty JSON array, so it starts with no commands.
            nodeTimeLine1.Active = true;
            nodeTimeLine1.Loop = true;
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.TimeCommands.BaseTimeCommand>>(@"[]");
            nodeTimeLine1.Commands = ((System.Collections.Generic.List<global::Carbon.Nodes.TimeCommands.BaseTimeCommand>)(defaultRefTarget));
            nodeTimeLine1.Duration = 60;
            nodeTimeLine1.StartTimeInMs = 0;
            nodeTimeLine1.Name = "TimeLine Commands";
            nodeTimeLine1.Tag = "";
            nodeTimeLine1.Category = "";
            nodeTimeLine1.PublicVariable = false;
            this.AddNode(nodeTimeLine1);
            NodeStrobe nodeStrobe1 = new NodeStrobe();
            // Highest priority (20), discards lower keys, AllCenter positions. UserColors is
            // empty.
            nodeStrobe1.SkipBeat = true;
            nodeStrobe1.BlackLight = false;
            nodeStrobe1.Speed = 0.9267458F;
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[]");
            nodeStrobe1.UserColors = ((System.Collections.Generic.List<int>)(defaultRefTarget));
            nodeStrobe1.CustomColor = -1;
            nodeStrobe1.NewColor = -1;
            nodeStrobe1.StrobePositionMode = LightsPositionTypes.AllCenter;
            nodeStrobe1.Priority = 20;
            nodeStrobe1.DiscardLowerPriorityKeysWhenPlaying = true;
            nodeStrobe1.StrobeMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.StrobeTypes.White;
            nodeStrobe1.Name = "Stroboscope";
            nodeStrobe1.Tag = "";
            nodeStrobe1.Category = "";
            nodeStrobe1.PublicVariable = false;
            this.AddNode(nodeStrobe1);
            NodeMultiplyFloat nodeMultiplyFloat11 = new NodeMultiplyFloat();
            nodeMultiplyFloat11.A = 1F;
            nodeMultiplyFloat11.B = 1F;
            nodeMultiplyFloat11.Name = "x Mult";
            nodeMultiplyFloat11.Tag = "";
            nodeMultiplyFloat11.Category = "";
            nodeMultiplyFloat11.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat11);
            SimpleRandomBetween3.Mult = 1F;
            // Range 5..15. This source is not linked to any node.
            SimpleRandomBetween3.Min = 5F;
            SimpleRandomBetween3.Max = 15F;
            SimpleRandomBetween3.Name = "Simple Random Between";
            SimpleRandomBetween3.Tag = "";
            SimpleRandomBetween3.Category = "";
            SimpleRandomBetween3.PublicVariable = true;
            this.AddNode(SimpleRandomBetween3);
            NodeLowPass nodeLowPass4 = new NodeLowPass();
            // Alpha 0.06 gives a slow envelope of the change signal for the strobe and for the
            // Perlin speed.
            nodeLowPass4.Alpha = 0.06F;
            nodeLowPass4.Name = "Low Pass";
            nodeLowPass4.Tag = "";
            nodeLowPass4.Category = "";
            nodeLowPass4.PublicVariable = false;
            this.AddNode(nodeLowPass4);
            NodePerlinTimeBased nodePerlinTimeBased4 = new NodePerlinTimeBased();
            // Frequency 50 is the highest of the four Perlin sources. Its Out is the B factor of
            // the strobe product in nodeMultiplyFloat12.
            nodePerlinTimeBased4.Frequency = 50D;
            nodePerlinTimeBased4.Offset = 0D;
            nodePerlinTimeBased4.Mult = 1F;
            nodePerlinTimeBased4.Repeat = -1;
            // Left unclamped, unlike the other Perlin nodes, so the strobe product can be pushed
            // past or below the 0–1 range.
            nodePerlinTimeBased4.ClampTo0_1 = false;
            nodePerlinTimeBased4.Name = "Perlin Time";
            nodePerlinTimeBased4.Tag = "";
            nodePerlinTimeBased4.Category = "";
            nodePerlinTimeBased4.PublicVariable = false;
            this.AddNode(nodePerlinTimeBased4);
            // Strobe product: nodeMultiplyFloat13 (auto flag × slow change envelope) × Perlin 4,
            // compared against 0.35 in nodeConditionalFloat5. Worked example with auto on: an
            // envelope of 0.5 and a Perlin value of 0.8 give 0.4, which passes. An envelope of 0.5
            // and a Perlin value of 0.6 give 0.3, which does not.
            NodeMultiplyFloat nodeMultiplyFloat12 = new NodeMultiplyFloat();
            nodeMultiplyFloat12.Name = "x Mult";
            nodeMultiplyFloat12.Tag = "";
            nodeMultiplyFloat12.Category = "";
            nodeMultiplyFloat12.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat12);
            NodeAddFloat nodeAddFloat7 = new NodeAddFloat();
            // A is fixed at 1 and B is the auto-gated envelope. The Perlin multiplier is therefore
            // 1 with auto off and, if the Active flag counts as 1, for example 1.4 with auto on
            // and an envelope of 0.4.
            nodeAddFloat7.A = 1F;
            nodeAddFloat7.Name = "+ Add";
            nodeAddFloat7.Tag = "";
            nodeAddFloat7.Category = "";
            nodeAddFloat7.PublicVariable = false;
            this.AddNode(nodeAddFloat7);
            // Multiplies the AutoDiscoOn flag by nodeLowPass4's envelope. Its Out fans out to
            // nodeAddFloat7 for the Perlin multiplier and to nodeMultiplyFloat12 for the strobe
            // product.
            NodeMultiplyFloat nodeMultiplyFloat13 = new NodeMultiplyFloat();
            nodeMultiplyFloat13.Name = "x Mult";
            nodeMultiplyFloat13.Tag = "";
            nodeMultiplyFloat13.Category = "";
            nodeMultiplyFloat13.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat13);
            // Takes the strobe gate on IfTrue and passes its Out to nodeConditionalFloat6. No
            // other input of this node is set or linked in Setup.
            NodeSelectValueIfTrue nodeSelectValueIfTrue1 = new NodeSelectValueIfTrue();
            nodeSelectValueIfTrue1.Name = "True->RND Value";
            nodeSelectValueIfTrue1.Tag = "";
            nodeSelectValueIfTrue1.Category = "";
            nodeSelectValueIfTrue1.PublicVariable = false;
            this.AddNode(nodeSelectValueIfTrue1);
            NodeConditionalFloat nodeConditionalFloat6 = new NodeConditionalFloat();
            // PickRandom is set only when the strobe gate's output passed through this selector is
            // above 0.5.
            nodeConditionalFloat6.B = 0.5F;
            nodeConditionalFloat6.Name = "A > B";
            nodeConditionalFloat6.Tag = "";
            nodeConditionalFloat6.Category = "";
            nodeConditionalFloat6.PublicVariable = false;
            this.AddNode(nodeConditionalFloat6);
            NodeMapFromToRange nodeMapFromToRange12 = new NodeMapFromToRange();
            nodeMapFromToRange12.FromMax = 1F;
            nodeMapFromToRange12.FromMin = 0F;
            nodeMapFromToRange12.ToMax = 1F;
            // Maps Perlin 0..1 onto 0.5..1, so auto brightness never adds less than half of its
            // range. For example, 0.4 becomes 0.7.
            nodeMapFromToRange12.ToMin = 0.5F;
            nodeMapFromToRange12.Name = "From 2 Range";
            nodeMapFromToRange12.Tag = "";
            nodeMapFromToRange12.Category = "";
            nodeMapFromToRange12.PublicVariable = false;
            this.AddNode(nodeMapFromToRange12);
            NodeMicrophoneInput nodeMicrophoneInput1 = new NodeMicrophoneInput();
            nodeMicrophoneInput1.Name = "Microphone Input";
            nodeMicrophoneInput1.Tag = "";
            nodeMicrophoneInput1.Category = "";
            nodeMicrophoneInput1.PublicVariable = false;
            this.AddNode(nodeMicrophoneInput1);
            NodeMultiplyFloat nodeMultiplyFloat14 = new NodeMultiplyFloat();
            // A is fixed at 1, so the hit saturation equals the average fed into B.
            nodeMultiplyFloat14.A = 1F;
            nodeMultiplyFloat14.Name = "x Mult";
            nodeMultiplyFloat14.Tag = "";
            nodeMultiplyFloat14.Category = "";
            nodeMultiplyFloat14.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat14);
            NodeMultiplyFloat nodeMultiplyFloat15 = new NodeMultiplyFloat();
            // B is fixed at 1, so LowHit's saturation equals the 0.8..1 noise from
            // nodeMapFromToRange1; for example, noise 0.5 gives an S of 0.9.
            nodeMultiplyFloat15.B = 1F;
            nodeMultiplyFloat15.Name = "x Mult";
            nodeMultiplyFloat15.Tag = "";
            nodeMultiplyFloat15.Category = "";
            nodeMultiplyFloat15.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat15);
            // Sweep saturation: the blend2 colour's own S × the hit saturation from
            // nodeMultiplyFloat14. Worked example: a blend S of 1 and a hit saturation of 0.95
            // give 0.95, and a blend S of 0.5 gives 0.475.
            NodeMultiplyFloat nodeMultiplyFloat16 = new NodeMultiplyFloat();
            nodeMultiplyFloat16.Name = "x Mult";
            nodeMultiplyFloat16.Tag = "";
            nodeMultiplyFloat16.Category = "";
            nodeMultiplyFloat16.PublicVariable = false;
            this.AddNode(nodeMultiplyFloat16);
            NodeGradientRamp nodeGradientRamp4 = new NodeGradientRamp();
            // The first stop sits slightly below 0 and the last slightly below 1, so the ends of
            // the 0..1 Saturation select fall just outside the stop list.
            defaultRefTarget = JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>>(@"[
  {
    ""color"": -1,
    ""position"": -0.00325
  },
  {
    ""color"": -7733248,
    ""position"": 0.85048
  },
  {
    ""color"": -13172736,
    ""position"": 0.92769
  },
  {
    ""color"": -16646144,
    ""position"": 0.96588
  },
  {
    ""color"": -16777216,
    ""position"": 0.99077
  }
]");
            nodeGradientRamp4.GradientValues = ((System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>)(defaultRefTarget));
            nodeGradientRamp4.Css = "";
            nodeGradientRamp4.Name = "Gradient";
            nodeGradientRamp4.Tag = "";
            nodeGradientRamp4.Category = "";
            nodeGradientRamp4.PublicVariable = false;
            this.AddNode(nodeGradientRamp4);
            NodeColorToHsb nodeColorToHsb4 = new NodeColorToHsb();
            nodeColorToHsb4.Name = "Color 2 HSV";
            nodeColorToHsb4.Tag = "";
            nodeColorToHsb4.Category = "";
            nodeColorToHsb4.PublicVariable = false;
            this.AddNode(nodeColorToHsb4);
            // Averages AutoSatValue with the 0.8..1 noise. For example, 1 and 0.9 give 0.95.
            NodeAverageFloat nodeAverageFloat1 = new NodeAverageFloat();
            // The average reaches HiHit's S through nodeMultiplyFloat14 and, scaled again, the
            // sweep's S through nodeMultiplyFloat16. An AutoSatValue above 1 lifts it above 1 as
            // well; for example, 1.8 and 0.9 average to 1.35.
            nodeAverageFloat1.Name = "- Average";
            nodeAverageFloat1.Tag = "";
            nodeAverageFloat1.Category = "";
            nodeAverageFloat1.PublicVariable = false;
            this.AddNode(nodeAverageFloat1);
            // Only time-driven or output nodes are attached. Pure math nodes get their values
            // through the links below.
            TimeLoop.Attach(nodeLightPlatform1);
            TimeLoop.Attach(nodeColorSwatchInteger1);
            // All three command producers are attached to the loop, and the Active input of each
            // comes from the gate links below.
            TimeLoop.Attach(HiHit);
            TimeLoop.Attach(nodeNoiseTime1);
            TimeLoop.Attach(nodeColorHSB1);
            TimeLoop.Attach(nodeColorSwatchInteger2);
            TimeLoop.Attach(LowHit);
            TimeLoop.Attach(nodeColorHSB2);
            TimeLoop.Attach(nodeNoiseTime2);
            TimeLoop.Attach(nodeLightCommandProducerTime1);
            TimeLoop.Attach(nodeColorHSB3);
            TimeLoop.Attach(nodeColorSwatchInteger3);
            TimeLoop.Attach(nodeColorSwatchInteger4);
            TimeLoop.Attach(nodeColorSwatchInteger5);
            TimeLoop.Attach(nodeColorSwatchInteger6);
            TimeLoop.Attach(nodeColorSwatchInteger7);
            TimeLoop.Attach(nodeColorSwatchInteger8);
            TimeLoop.Attach(nodeColorSwatchInteger9);
            TimeLoop.Attach(nodeColorSwatchInteger10);
            TimeLoop.Attach(nodeNoiseTime3);
            TimeLoop.Attach(nodeColorSwatchInteger11);
            TimeLoop.Attach(nodeColorSwatchInteger12);
            TimeLoop.Attach(nodeColorSwatchInteger13);
            // Time sources attached here and nearby: two progress nodes, four noise nodes, four
            // Perlin nodes and the timeline. The microphone input is the last node attached.
            TimeLoop.Attach(nodeProgress1);
            TimeLoop.Attach(nodeNoiseTime4);
            TimeLoop.Attach(nodePerlinTimeBased1);
            TimeLoop.Attach(nodePerlinTimeBased2);
            TimeLoop.Attach(nodePerlinTimeBased3);
            TimeLoop.Attach(nodeProgress2);
            TimeLoop.Attach(nodeTimeLine1);
            TimeLoop.Attach(nodeStrobe1);
            TimeLoop.Attach(nodePerlinTimeBased4);
            TimeLoop.Attach(nodeMicrophoneInput1);
            // The fixed 0.05 sources are plugged in as the hits' random provider.
            OneWayLink oneWayLink1 = new OneWayLink(this.SimpleRandomBetween, "Ref", this.HiHit, "IRndProvider", true);
            OneWayLink oneWayLink2 = new OneWayLink(this.HiHit, "OutColor", nodeColorSwatchInteger1, "Color", true);
            // Only hue is taken from the blended palette and gradient colour. Brightness and
            // saturation come from the control chains.
            OneWayLink oneWayLink3 = new OneWayLink(nodeColorToHsb1, "H", nodeColorHSB1, "H", true);
            // HiHit's Color input is the freshly assembled HSB colour, so hue, saturation and
            // brightness changes all reach the producer through this one link.
            OneWayLink oneWayLink4 = new OneWayLink(nodeColorHSB1, "Color", this.HiHit, "Color", true);
            OneWayLink oneWayLink5 = new OneWayLink(this.LowHit, "OutColor", nodeColorSwatchInteger2, "Color", true);
            OneWayLink oneWayLink6 = new OneWayLink(this.SimpleRandomBetween1, "Ref", this.LowHit, "IRndProvider", true);
            OneWayLink oneWayLink7 = new OneWayLink(nodeColorHSB2, "Color", this.LowHit, "Color", true);
            OneWayLink oneWayLink8 = new OneWayLink(nodeNoiseTime2, "Out", nodeMapFromToRange1, "In", true);
            OneWayLink oneWayLink9 = new OneWayLink(nodeNoiseTime1, "Out", nodeClampFloat1, "In", true);
            OneWayLink oneWayLink10 = new OneWayLink(this.SimpleRandomBetween2, "Ref", nodeLightCommandProducerTime1, "IRndProvider", true);
            // The sweep producer gets its colour from nodeColorHSB3, which combines the
            // progress-driven blend with the lifted brightness floor.
            OneWayLink oneWayLink11 = new OneWayLink(nodeColorHSB3, "Color", nodeLightCommandProducerTime1, "Color", true);
            OneWayLink oneWayLink12 = new OneWayLink(nodeColorToHsb3, "H", nodeColorHSB3, "H", true);
            OneWayLink oneWayLink13 = new OneWayLink(nodeGradientRamp2, "Color", nodeColorSwatchInteger3, "Color", true);
            // Worked example for the AutoSatValue plus noise sum: AutoSatValue 1 and noise 0.9 add
            // to 1.9, which nodeClampFloat2 holds to 1.
            OneWayLink oneWayLink14 = new OneWayLink(nodeMapFromToRange1, "Out", nodeAddFloat1, "B", true);
            OneWayLink oneWayLink15 = new OneWayLink(nodeAddFloat1, "Out", nodeClampFloat2, "In", true);
            OneWayLink oneWayLink16 = new OneWayLink(nodeLightCommandProducerTime1, "OutColor", nodeColorSwatchInteger4, "Color", true);
            OneWayLink oneWayLink17 = new OneWayLink(nodeInverseFloat1, "Out", nodeLowPass1, "In", true);
            OneWayLink oneWayLink18 = new OneWayLink(nodeColorToHsb2, "H", nodeColorHSB2, "H", true);
            OneWayLink oneWayLink19 = new OneWayLink(this.HiHit, "OutColor", nodeColorSwatchInteger6, "Color", true);
            OneWayLink oneWayLink20 = new OneWayLink(this.HiHit, "OutColor", nodeColorSwatchInteger7, "Color", true);
            OneWayLink oneWayLink21 = new OneWayLink(this.HiHit, "OutColor", nodeColorSwatchInteger5, "Color", true);
            OneWayLink oneWayLink22 = new OneWayLink(this.LowHit, "OutColor", nodeColorSwatchInteger9, "Color", true);
            OneWayLink oneWayLink23 = new OneWayLink(this.LowHit, "OutColor", nodeColorSwatchInteger8, "Color", true);
            OneWayLink oneWayLink24 = new OneWayLink(this.LowHit, "OutColor", nodeColorSwatchInteger10, "Color", true);
            // LowHit's brightness is the output of nodeMapFromToRange2. Its ToMin and ToMax are
            // set by the floor and AutoBriMaxValue links below, so its range moves with the
            // sliders and the auto terms.
            OneWayLink oneWayLink25 = new OneWayLink(nodeMapFromToRange2, "Out", nodeColorHSB2, "B", true);
            OneWayLink oneWayLink26 = new OneWayLink(nodeMapFromToRange3, "Out", nodeClampFloat3, "In", true);
            OneWayLink oneWayLink27 = new OneWayLink(nodeClampFloat3, "Out", nodeLowPass2, "In", true);
            OneWayLink oneWayLink28 = new OneWayLink(nodeMapFromToRange4, "Out", nodeColorHSB3, "B", true);
            // One value sets the sweep brightness and LowHit's minimum brightness, so LowHit never
            // drops below the sweep floor.
            OneWayLink oneWayLink29 = new OneWayLink(nodeMapFromToRange4, "Out", nodeMapFromToRange2, "ToMin", true);
            // Every change-based comparison reads LowPassChange. After mapping and clamping, this
            // link is the only path by which the microphone Change output enters the graph.
            OneWayLink oneWayLink30 = new OneWayLink(nodeClampFloat4, "Out", this.LowPassChange, "In", true);
            OneWayLink oneWayLink31 = new OneWayLink(nodeLowPass2, "Out", nodeConditionalFloat1, "A", true);
            // Worked example: a steady -40 dB maps to 0.5, which beats the default DbSlider of
            // about 0.091, so the gate passes. A steady -75 dB maps to 0.0625 and fails.
            OneWayLink oneWayLink32 = new OneWayLink(this.DbSlider, "Out", nodeConditionalFloat1, "B", true);
            OneWayLink oneWayLink33 = new OneWayLink(this.Sens, "Out", nodeConditionalFloat2, "B", true);
            OneWayLink oneWayLink34 = new OneWayLink(this.LowPassChange, "Out", nodeConditionalFloat2, "A", true);
            OneWayLink oneWayLink35 = new OneWayLink(nodeConditionalFloat2, "Out", nodeMultiplyFloat1, "B", true);
            OneWayLink oneWayLink36 = new OneWayLink(nodeConditionalFloat1, "Out", nodeMultiplyFloat1, "A", true);
            OneWayLink oneWayLink37 = new OneWayLink(this.LowPassChange, "Out", nodeConditionalFloat3, "A", true);
            OneWayLink oneWayLink38 = new OneWayLink(this.LowPassChange, "Out", nodeConditionalABCFloat1, "A", true);
            OneWayLink oneWayLink39 = new OneWayLink(nodeMultiplyFloat1, "Out", nodeMultiplyFloat2, "A", true);
            OneWayLink oneWayLink40 = new OneWayLink(nodeConditionalABCFloat1, "Out", nodeMultiplyFloat2, "B", true);
            OneWayLink oneWayLink41 = new OneWayLink(nodeConditionalFloat3, "Out", nodeMultiplyFloat3, "A", true);
            OneWayLink oneWayLink42 = new OneWayLink(nodeMultiplyFloat1, "Out", nodeMultiplyFloat3, "B", true);
            // HiHit's Active is numeric: the product of three 0/1 gates.
            OneWayLink oneWayLink43 = new OneWayLink(nodeMultiplyFloat3, "Out", this.HiHit, "Active", true);
            // No term from the big-hit gate enters LowHit's Active; only the loudness, change and
            // window gates do.
            OneWayLink oneWayLink44 = new OneWayLink(nodeMultiplyFloat2, "Out", this.LowHit, "Active", true);
            OneWayLink oneWayLink45 = new OneWayLink(nodeMapFromToRange5, "Out", nodeClampFloat4, "In", true);
            OneWayLink oneWayLink46 = new OneWayLink(nodeClampFloat5, "Out", nodeLowPass3, "In", true);
            OneWayLink oneWayLink47 = new OneWayLink(nodeLowPass2, "Out", nodeMultiplyFloat4, "A", true);
            OneWayLink oneWayLink48 = new OneWayLink(this.DbSlider, "Out", nodeMultiplyFloat4, "B", true);
            OneWayLink oneWayLink49 = new OneWayLink(nodeMapFromToRange6, "Out", nodeInverseFloat2, "Input", true);
            OneWayLink oneWayLink50 = new OneWayLink(nodeInverseFloat2, "Out", nodeSubtractFloat1, "A", true);
            OneWayLink oneWayLink51 = new OneWayLink(nodeSubtractFloat1, "Out", nodeClampFloat6, "In", true);
            OneWayLink oneWayLink52 = new OneWayLink(this.DbSlider, "Out", nodeMapFromToRange7, "In", true);
            OneWayLink oneWayLink53 = new OneWayLink(nodePalette1, "Colors", nodePaletteSelector1, "Colors", true);
            OneWayLink oneWayLink54 = new OneWayLink(nodePaletteSelector1, "Color", nodeColorSwatchInteger11, "Color", true);
            // One noise source both picks the palette 1 colour and moves gradient 3. That keeps
            // the two halves of the LowHit blend moving together.
            OneWayLink oneWayLink55 = new OneWayLink(nodeNoiseTime3, "Out", nodePaletteSelector1, "Select", true);
            OneWayLink oneWayLink56 = new OneWayLink(nodePaletteSelector1, "Color", nodeBlendColors1, "ColorB", true);
            OneWayLink oneWayLink57 = new OneWayLink(nodeGradientRamp3, "Color", nodeBlendColors1, "ColorA", true);
            OneWayLink oneWayLink58 = new OneWayLink(nodeBlendColors1, "OutColor", nodeColorToHsb2, "Color", true);
            OneWayLink oneWayLink59 = new OneWayLink(nodePalette2, "Colors", nodePaletteSelector2, "Colors", true);
            OneWayLink oneWayLink60 = new OneWayLink(nodePaletteSelector2, "Color", nodeBlendColors2, "ColorB", true);
            OneWayLink oneWayLink61 = new OneWayLink(nodeGradientRamp2, "Color", nodeBlendColors2, "ColorA", true);
            OneWayLink oneWayLink62 = new OneWayLink(nodeBlendColors2, "OutColor", nodeColorToHsb3, "Color", true);
            OneWayLink oneWayLink63 = new OneWayLink(nodePalette3, "Colors", nodePaletteSelector3, "Colors", true);
            OneWayLink oneWayLink64 = new OneWayLink(nodePaletteSelector3, "Color", nodeColorSwatchInteger13, "Color", true);
            OneWayLink oneWayLink65 = new OneWayLink(nodePaletteSelector3, "Color", nodeBlendColors3, "ColorB", true);
            OneWayLink oneWayLink66 = new OneWayLink(nodeGradientRamp1, "Color", nodeBlendColors3, "ColorA", true);
            OneWayLink oneWayLink67 = new OneWayLink(nodeBlendColors3, "OutColor", nodeColorToHsb1, "Color", true);
            OneWayLink oneWayLink68 = new OneWayLink(nodeBlendColors2, "OutColor", nodeColorSwatchInteger12, "Color", true);
            OneWayLink oneWayLink69 = new OneWayLink(nodeClampFloat1, "Out", nodePaletteSelector3, "Select", true);
            OneWayLink oneWayLink70 = new OneWayLink(nodeClampFloat1, "Out", nodeMapFromToRange8, "In", true);
            OneWayLink oneWayLink71 = new OneWayLink(nodeMapFromToRange8, "Out", nodeGradientRamp1, "Select", true);
            OneWayLink oneWayLink72 = new OneWayLink(nodeNoiseTime3, "Out", nodeMapFromToRange9, "In", true);
            OneWayLink oneWayLink73 = new OneWayLink(nodeMapFromToRange9, "Out", nodeGradientRamp3, "Select", true);
            OneWayLink oneWayLink74 = new OneWayLink(nodeProgress1, "Progress", nodeGradientRamp2, "Select", true);
            // Progress drives both halves of the sweep blend, so gradient 2 and palette 2 advance
            // together over each 50-unit cycle.
            OneWayLink oneWayLink75 = new OneWayLink(nodeProgress1, "Progress", nodePaletteSelector2, "Select", true);
            OneWayLink oneWayLink76 = new OneWayLink(nodeLowPass3, "Out", nodeAddFloat3, "B", true);
            OneWayLink oneWayLink77 = new OneWayLink(nodeAddFloat3, "Out", nodePrintValue1, "inInt", true);
            OneWayLink oneWayLink78 = new OneWayLink(this.Sens, "Out", nodeMultiplyFloat5, "A", true);
            OneWayLink oneWayLink79 = new OneWayLink(nodeMultiplyFloat5, "Out", nodeConditionalFloat3, "B", true);
            OneWayLink oneWayLink80 = new OneWayLink(this.Sens, "Out", nodeMultiplyFloat6, "A", true);
            OneWayLink oneWayLink81 = new OneWayLink(nodeMultiplyFloat6, "Out", nodeConditionalABCFloat1, "B", true);
            OneWayLink oneWayLink82 = new OneWayLink(nodeNoiseTime4, "Out", nodeMapFromToRange10, "In", true);
            OneWayLink oneWayLink83 = new OneWayLink(nodeMapFromToRange10, "Out", nodeMapFromToRange2, "In", true);
            // The sweep's Active is the loudness gate alone. It plays whenever the smoothed level
            // is above DbSlider, whatever the change signal does.
            OneWayLink oneWayLink84 = new OneWayLink(nodeConditionalFloat1, "Out", nodeLightCommandProducerTime1, "Active", true);
            // A boolean is fed into a float comparison, so true is treated as above 0.
            OneWayLink oneWayLink85 = new OneWayLink(this.AutoDiscoOn, "Active", nodeConditionalFloat4, "A", true);
            // The auto gate's Out scales three terms: the Perlin brightness added to
            // AutoBriMaxValue, the floor boost added to AutoBriMinValue and the Perlin saturation
            // added to AutoSatValue.
            OneWayLink oneWayLink86 = new OneWayLink(nodeConditionalFloat4, "Out", nodeMultiplyFloat7, "B", true);
            OneWayLink oneWayLink87 = new OneWayLink(nodeMultiplyFloat7, "Out", nodeAddFloat4, "B", true);
            OneWayLink oneWayLink88 = new OneWayLink(nodeConditionalFloat4, "Out", nodeMultiplyFloat8, "B", true);
            OneWayLink oneWayLink89 = new OneWayLink(nodeMultiplyFloat8, "Out", nodeAddFloat5, "B", true);
            OneWayLink oneWayLink90 = new OneWayLink(nodeAddFloat4, "Out", nodePrintValue2, "inFloat", true);
            OneWayLink oneWayLink91 = new OneWayLink(nodePerlinTimeBased2, "Out", nodeMultiplyFloat9, "B", true);
            // AutoBriMaxValue goes into nodeMultiplyFloat9, so any change to BriMax also changes
            // the floor boost whenever auto is on.
            OneWayLink oneWayLink92 = new OneWayLink(nodeAddFloat4, "Out", nodeMultiplyFloat9, "A", true);
            OneWayLink oneWayLink93 = new OneWayLink(nodeMultiplyFloat9, "Out", nodeMultiplyFloat8, "A", true);
            OneWayLink oneWayLink94 = new OneWayLink(nodeAddFloat5, "Out", nodePrintValue3, "inFloat", true);
            // The user sliders are scaled by this comparison's OutR output.
            OneWayLink oneWayLink95 = new OneWayLink(nodeConditionalFloat4, "OutR", this.BriMax, "Mult", true);
            OneWayLink oneWayLink96 = new OneWayLink(this.BriMax, "Out", nodeAddFloat4, "A", true);
            // AutoBriMaxValue sets both LowHit's ToMax and HiHit's B. Big hits shine at the
            // current ceiling, while small hits move between the floor and that ceiling.
            OneWayLink oneWayLink97 = new OneWayLink(nodeAddFloat4, "Out", nodeMapFromToRange2, "ToMax", true);
            OneWayLink oneWayLink98 = new OneWayLink(nodeAddFloat4, "Out", nodeColorHSB1, "B", true);
            OneWayLink oneWayLink99 = new OneWayLink(nodeConditionalFloat4, "OutR", this.BriMin, "Mult", true);
            OneWayLink oneWayLink100 = new OneWayLink(this.BriMin, "Out", nodeAddFloat5, "A", true);
            OneWayLink oneWayLink101 = new OneWayLink(nodeAddFloat5, "Out", nodeMapFromToRange4, "In", true);
            OneWayLink oneWayLink102 = new OneWayLink(nodePerlinTimeBased3, "Out", nodeMapFromToRange11, "In", true);
            OneWayLink oneWayLink103 = new OneWayLink(this.Saturation, "Out", nodeAddFloat6, "A", true);
            OneWayLink oneWayLink104 = new OneWayLink(nodeMapFromToRange11, "Out", nodeMultiplyFloat10, "B", true);
            OneWayLink oneWayLink105 = new OneWayLink(nodeConditionalFloat4, "Out", nodeMultiplyFloat10, "A", true);
            OneWayLink oneWayLink106 = new OneWayLink(nodeMultiplyFloat10, "Out", nodeAddFloat6, "B", true);
            // AutoSatValue reaches three inputs: A of nodeAddFloat1, the AutoSat print node and A
            // of nodeAverageFloat1.
            OneWayLink oneWayLink107 = new OneWayLink(nodeAddFloat6, "Out", nodeAddFloat1, "A", true);
            OneWayLink oneWayLink108 = new OneWayLink(nodeAddFloat6, "Out", nodePrintValue4, "inFloat", true);
            OneWayLink oneWayLink109 = new OneWayLink(nodeConditionalFloat5, "Out", nodeProgress2, "Active", true);
            // The same gate switches the strobe and its 5-unit progress.
            OneWayLink oneWayLink110 = new OneWayLink(nodeConditionalFloat5, "Out", nodeStrobe1, "Active", true);
            OneWayLink oneWayLink111 = new OneWayLink(this.LowPassChange, "Out", nodeLowPass4, "In", true);
            OneWayLink oneWayLink112 = new OneWayLink(nodePerlinTimeBased4, "Out", nodeMultiplyFloat12, "B", true);
            OneWayLink oneWayLink113 = new OneWayLink(nodeMultiplyFloat12, "Out", nodeConditionalFloat5, "A", true);
            OneWayLink oneWayLink114 = new OneWayLink(nodeAddFloat7, "Out", nodePerlinTimeBased1, "Mult", true);
            OneWayLink oneWayLink115 = new OneWayLink(nodeAddFloat7, "Out", nodePerlinTimeBased2, "Mult", true);
            // Auto mode multiplies the smoothed change, so with auto off both the strobe product
            // and the extra Perlin speed are 0.
            OneWayLink oneWayLink116 = new OneWayLink(this.AutoDiscoOn, "Active", nodeMultiplyFloat13, "A", true);
            OneWayLink oneWayLink117 = new OneWayLink(nodeLowPass4, "Out", nodeMultiplyFloat13, "B", true);
            OneWayLink oneWayLink118 = new OneWayLink(nodeMultiplyFloat13, "Out", nodeAddFloat7, "B", true);
            OneWayLink oneWayLink119 = new OneWayLink(nodeMultiplyFloat13, "Out", nodeMultiplyFloat12, "A", true);
            // Besides driving Active, the strobe gate also feeds the strobe's PickRandom input,
            // through nodeSelectValueIfTrue1 and then nodeConditionalFloat6.
            OneWayLink oneWayLink120 = new OneWayLink(nodeConditionalFloat5, "Out", nodeSelectValueIfTrue1, "IfTrue", true);
            OneWayLink oneWayLink121 = new OneWayLink(nodeSelectValueIfTrue1, "Out", nodeConditionalFloat6, "A", true);
            OneWayLink oneWayLink122 = new OneWayLink(nodeConditionalFloat6, "Out", nodeStrobe1, "PickRandom", true);
            OneWayLink oneWayLink123 = new OneWayLink(nodePerlinTimeBased1, "Out", nodeMapFromToRange12, "In", true);
            OneWayLink oneWayLink124 = new OneWayLink(nodeMapFromToRange12, "Out", nodeMultiplyFloat7, "A", true);
            // HiHit's saturation is nodeMultiplyFloat14, the average of AutoSatValue and the
            // saturation noise.
            OneWayLink oneWayLink125 = new OneWayLink(nodeMultiplyFloat14, "Out", nodeColorHSB1, "S", true);
            OneWayLink oneWayLink126 = new OneWayLink(nodeMapFromToRange1, "Out", nodeMultiplyFloat15, "A", true);
            OneWayLink oneWayLink127 = new OneWayLink(nodeMultiplyFloat15, "Out", nodeColorHSB2, "S", true);
            OneWayLink oneWayLink128 = new OneWayLink(nodeColorToHsb3, "S", nodeMultiplyFloat16, "A", true);
            OneWayLink oneWayLink129 = new OneWayLink(nodeMultiplyFloat16, "Out", nodeColorHSB3, "S", true);
            OneWayLink oneWayLink130 = new OneWayLink(nodeGradientRamp4, "Color", nodeColorToHsb4, "Color", true);
            // The user Saturation picks a colour from the white-to-black gradient. The HSB
            // conversion that follows links to no further node.
            OneWayLink oneWayLink131 = new OneWayLink(this.Saturation, "Out", nodeGradientRamp4, "Select", true);
            OneWayLink oneWayLink132 = new OneWayLink(nodeMapFromToRange1, "Out", nodeAverageFloat1, "B", true);
            OneWayLink oneWayLink133 = new OneWayLink(nodeAddFloat6, "Out", nodeAverageFloat1, "A", true);
            OneWayLink oneWayLink134 = new OneWayLink(nodeAverageFloat1, "Out", nodeMultiplyFloat14, "B", true);
            // Saturation is the third user slider whose Mult is tied to nodeConditionalFloat4's
            // OutR, matching BriMax and BriMin.
            OneWayLink oneWayLink135 = new OneWayLink(nodeConditionalFloat4, "OutR", this.Saturation, "Mult", true);
            // The hit saturation also scales the sweep's saturation, so raising Saturation affects
            // both HiHit and the sweep. LowHit's saturation comes only from the noise map.
            OneWayLink oneWayLink136 = new OneWayLink(nodeMultiplyFloat14, "Out", nodeMultiplyFloat16, "B", true);
            // Change feeds hit detection. Db feeds both the 0..1 loudness gate and the printed raw
            // level.
            OneWayLink oneWayLink137 = new OneWayLink(nodeMicrophoneInput1, "Change", nodeMapFromToRange5, "In", true);
            OneWayLink oneWayLink138 = new OneWayLink(nodeMicrophoneInput1, "Db", nodeMapFromToRange3, "In", true);
            OneWayLink oneWayLink139 = new OneWayLink(nodeMicrophoneInput1, "Db", nodeClampFloat5, "In", true);
            // Each node built above gets a fixed GuidID string, assigned after all links exist.
            // The strings are literal identifiers, one per node, and nothing here computes with
            // them.
            TimeLoop.GuidID = "N23b5fba3_ab71_4e4c_adb4_23d03848c449";
            nodeLightPlatform1.GuidID = "N74edb5c9_3623_448a_a8e4_4fe9aedc350a";
            nodeColorSwatchInteger1.GuidID = "N9fe4e283_0588_4e18_9388_a519256491ac";
            HiHit.GuidID = "N28b9fba4_7ebc_457f_94e9_150ca30c291b";
            SimpleRandomBetween.GuidID = "N5752c3eb_dabb_4877_aee5_2a1f702990aa";
            nodeNoiseTime1.GuidID = "N411aa20e_f60f_49ac_b244_7367c8d236f6";
            nodeColorHSB1.GuidID = "Nb27bb21d_55f8_44de_b34d_895f7ecbc15f";
            nodeColorToHsb1.GuidID = "N0f001c14_3523_402c_885c_013d29e0c866";
            nodeColorSwatchInteger2.GuidID = "Nf2940f88_73ab_44b8_810d_5b57dd56cca6";
            LowHit.GuidID = "Nb843b28e_6157_44b1_80c5_f5397bb76afc";
            SimpleRandomBetween1.GuidID = "Nbeddc595_11c2_4e81_a0d9_88ed7c41d84e";
            nodeColorHSB2.GuidID = "N3b146306_56cf_419d_b588_59f056cf3064";
            nodeColorToHsb2.GuidID = "Nd8307a67_bb9c_4ca3_acd1_62dafb0f33f4";
            nodeGradientRamp1.GuidID = "N7b49f6af_5841_4f64_b013_29d10c17e3d6";
            nodeNoiseTime2.GuidID = "Nc8ceadb4_9d51_4269_ab4d_682258c208be";
            nodeMapFromToRange1.GuidID = "N445c5ed3_e6d5_4e87_b33c_f81197c0328b";
            nodeClampFloat1.GuidID = "Nf1075dc0_7eb1_4b39_a068_14d1dea314fe";
            BriMax.GuidID = "Na8023237_fd9e_40bf_9f54_e9da7021e122";
            Sens.GuidID = "Nfc6ff683_1c8b_493e_b22e_77e040eff35d";
            nodeLightCommandProducerTime1.GuidID = "N039db829_355e_487e_95fd_10f7cb1de03a";
            SimpleRandomBetween2.GuidID = "Nc702fcb4_7eb9_4e1c_9a81_217c7795f5fd";
            nodeColorHSB3.GuidID = "Nf90b35a9_104e_4d7a_9971_31124a497621";
            nodeColorToHsb3.GuidID = "Nb88bffaf_d08b_4b64_9e4d_539bfe154c0e";
            nodeColorSwatchInteger3.GuidID = "N2aa80518_f22d_4821_b706_f59143b5b0b0";
            LowPassChange.GuidID = "N456386a3_c0d8_4287_a9cc_52a983ece500";
            nodeGradientRamp2.GuidID = "N3d69a01e_9f36_4418_b8cd_db5488a12bd5";
            Saturation.GuidID = "Ne4b8ae08_90b8_403c_b31e_3fd9cc6f0658";
            nodeAddFloat1.GuidID = "Na9e7ba3a_5ff9_48ed_88b7_3d07150d8452";
            nodeClampFloat2.GuidID = "Ne3c90233_48ea_49d3_afb6_56839f13bd36";
            nodeColorSwatchInteger4.GuidID = "N2b162723_b092_4f0f_bcf0_3441386cc9cd";
            nodeInverseFloat1.GuidID = "N1fb7c0f2_9b21_4ef6_b863_2942bfa738b0";
            nodeLowPass1.GuidID = "N5f392dc0_f353_4855_b701_520ba7cd138d";
            nodeGradientRamp3.GuidID = "N2a649ae2_e749_49f2_b490_232802be6caf";
            nodeColorSwatchInteger5.GuidID = "N907202a9_6185_4fe7_b1d3_df109773de64";
            nodeColorSwatchInteger6.GuidID = "N740bb496_8933_4006_baa6_e25220a99514";
            nodeColorSwatchInteger7.GuidID = "N98dedd23_cfda_4dae_a7c4_000a60f8865b";
            nodeColorSwatchInteger8.GuidID = "Nc0c9d21e_9c20_458f_825d_3303058a4cb1";
            nodeColorSwatchInteger9.GuidID = "Nfa534573_be74_4dec_aaf2_8fd14ec2ac73";
            nodeColorSwatchInteger10.GuidID = "Nf72e35ef_c241_4fcb_a54d_b45f4057aa1c";
            nodeNoiseTime3.GuidID = "N64cbe626_0099_42f3_9d4f_74700323eb2a";
            nodeMapFromToRange2.GuidID = "N2b821e53_41c7_4fef_a79a_35d0fb6b4190";
            BriMin.GuidID = "N9c70b378_93ad_4e31_bd27_3e394de06845";
            nodeMapFromToRange3.GuidID = "N4baddf70_fa32_411a_bbf5_46068162f737";
            nodeLowPass2.GuidID = "N14d73465_05d5_428d_936f_00d9e13ce7b0";
            nodeClampFloat3.GuidID = "Nb97d9e46_da48_4c2b_b204_39976b2377bd";
            nodeMapFromToRange4.GuidID = "N8de737f1_7f4e_4b69_8ef7_f474a395a1d2";
            nodeLowPass3.GuidID = "N8afffab9_a8ab_4b0d_b9e3_b103887bf94c";
            DbSlider.GuidID = "Nc9c2b83c_ac0b_43e1_9f67_c4fbec8979b1";
            nodeClampFloat4.GuidID = "Nd093f80c_d386_488d_962c_1c28cd037d5f";
            nodeConditionalFloat1.GuidID = "N289c1bb0_3b47_49ed_abf2_1cabde69a70b";
            nodeConditionalFloat2.GuidID = "Nebd3b9e9_a43b_4bab_b909_31881b48be6b";
            nodeMultiplyFloat1.GuidID = "N8d63cf1b_12e4_4200_a757_0b80605b4832";
            nodeConditionalFloat3.GuidID = "Naf071b47_0427_4865_a3b8_92ba53b55853";
            nodeConditionalABCFloat1.GuidID = "N6b69931f_2f21_438e_a877_da625ea8fe79";
            nodeMultiplyFloat2.GuidID = "N819e31c7_aa14_4504_8c12_e549eda2538f";
            nodeMultiplyFloat3.GuidID = "Nbeac5ee9_fed4_425c_ae60_06719ba7984c";
            nodeMapFromToRange5.GuidID = "N7d3e7743_dd83_4bcc_bc61_0f8c25d61aa5";
            nodeClampFloat5.GuidID = "N77dd4665_04e5_46a1_a757_e43aee889516";
            nodeMultiplyFloat4.GuidID = "N1fdc1e23_322c_4347_ad5e_1bbd735cdc0b";
            nodeMapFromToRange6.GuidID = "Nd0e0976c_64ee_4e0e_872a_c8786b0fadde";
            nodeInverseFloat2.GuidID = "Nda73da72_3de6_4729_a987_638d634b828f";
            nodeAddFloat2.GuidID = "N57ef1c9e_665b_402e_923f_d050c3463c48";
            nodeSubtractFloat1.GuidID = "N074496da_0994_4de9_a9b2_a2d24a4cde0d";
            nodeClampFloat6.GuidID = "N296ca976_b346_44ec_a46f_22d7d0515bbd";
            nodeMapFromToRange7.GuidID = "N90bd6d1b_faea_4f77_bd6e_3e3fb017b1d0";
            nodePaletteSelector1.GuidID = "Nde96a0bd_f0ec_41a8_9840_0c4291aa2202";
            nodePalette1.GuidID = "N817a7247_1b4e_4649_a43a_534906a54947";
            nodeColorSwatchInteger11.GuidID = "N42cc09e5_f6df_4186_8cc6_18e6e9869ed0";
            nodeBlendColors1.GuidID = "N935df062_3dca_4b4a_981b_a16106226b23";
            nodePaletteSelector2.GuidID = "N0f6638a8_009e_4b85_83a5_d127d86e03ae";
            nodePalette2.GuidID = "N614a835a_cd4e_456d_999f_e76c71fb8ca6";
            nodeColorSwatchInteger12.GuidID = "Ne6448e89_7cbf_4ac7_88c4_dfcd049eb21c";
            nodeBlendColors2.GuidID = "Nf1f68cae_fce4_4480_bd14_43034d70cea7";
            nodePaletteSelector3.GuidID = "N0deb0ae3_ab44_42f2_8240_5099725319e4";
            nodePalette3.GuidID = "Nf53738c8_2a7c_4d29_ab7c_5a9c8cc53abd";
            nodeColorSwatchInteger13.GuidID = "N264fdfc5_45cc_4c3b_bdaf_2cda18296351";
            nodeBlendColors3.GuidID = "N80c4eeb2_f5ab_4818_883a_687758e4cd2c";
            nodeMapFromToRange8.GuidID = "Nd48bdd68_f1d2_441d_84c9_3ea306ba3588";
            nodeMapFromToRange9.GuidID = "N06924f9c_54cc_42bf_9b5e_f3e30b65fe59";
            nodeProgress1.GuidID = "N498be601_4592_460d_8305_16f416002b18";
            nodePrintValue1.GuidID = "N0602ddb1_194a_45e7_a247_cbdd50000923";
            nodeAddFloat3.GuidID = "N667d4e82_404f_46d8_934d_fdb1c77ca85c";
            nodeMultiplyFloat5.GuidID = "N4b782f52_fd82_4112_8ea9_d6d283399b7b";
            nodeMultiplyFloat6.GuidID = "N96079b2f_2f1c_4c53_a800_83626b115c04";
            nodeNoiseTime4.GuidID = "N59c12397_2a11_44eb_844a_e0fd5f4cdc10";
            nodeMapFromToRange10.GuidID = "N25300d96_9607_41f8_bb19_5a80a7af5ce9";
            AutoDiscoOn.GuidID = "Nc2e118f2_3c2a_4ecb_a006_b7555a8a5a55";
            nodePerlinTimeBased1.GuidID = "Nc6f257c6_02cc_4ecc_b475_86c79a9a6cf5";
            nodeConditionalFloat4.GuidID = "Naa85656c_6211_40f0_9dc7_d2e0f7db8d8f";
            nodePrintValue2.GuidID = "N22ebcbab_1cf9_4e2a_aa0e_b1a01d4d385b";
            nodePrintValue3.GuidID = "N90ace3ef_9077_4d85_b7dd_9b1b0fa4ea83";
            nodeAddFloat4.GuidID = "N43aa0c9f_fc5c_436d_9add_01a8fd87433d";
            nodeMultiplyFloat7.GuidID = "Nd77bf068_88f2_4dec_a92c_565f2df07fc6";
            nodeMultiplyFloat8.GuidID = "Na25564bd_2387_4b34_b5f9_087f8f936396";
            nodeAddFloat5.GuidID = "Nfa49c59d_5d05_4e69_b9e6_21bbe448c849";
            nodeMultiplyFloat9.GuidID = "Ned0c1ddd_93a0_452f_8e7a_77674442e06a";
            nodePerlinTimeBased2.GuidID = "N92f92497_fba4_449a_84e9_f1d3a25dcbd5";
            nodePerlinTimeBased3.GuidID = "Nf3f63c25_50b4_4d2b_a3d6_a9b282925697";
            nodeMapFromToRange11.GuidID = "N0fe159d4_f07a_4d7b_814b_98c02da7257c";
            nodeAddFloat6.GuidID = "N8e68b7da_286a_429c_a8a4_f90282c90c9c";
            nodeMultiplyFloat10.GuidID = "Ne167bcd3_5525_4af6_ac7d_6f6e9313540b";
            nodePrintValue4.GuidID = "N24d2d589_7e27_4fc4_8e70_6e43d26cfe5b";
            nodePrintValue5.GuidID = "N1e39abb1_04c4_49be_ba0c_085fa36eedb5";
            nodeConditionalFloat5.GuidID = "Ne5d22894_040e_4879_bd96_9aa209de0def";
            nodeProgress2.GuidID = "N0e00bad0_95a3_4acb_973c_4b8e69cb27b6";
            nodeTimeLine1.GuidID = "N8bee5e9b_5f6f_412a_a4cd_9fab794234e8";
            nodeStrobe1.GuidID = "N44be960b_a464_4a7e_862b_40ad998b83e2";
            nodeMultiplyFloat11.GuidID = "N32d9f657_0d0b_42ca_b826_abc0e0b803ff";
            SimpleRandomBetween3.GuidID = "Nb65000de_2131_4b82_93c8_988e8204a3d9";
            nodeLowPass4.GuidID = "N496af790_051a_42f5_b57f_6e5829964877";
            nodePerlinTimeBased4.GuidID = "N2bce3844_56f2_4658_897a_a1a003693ad0";
            nodeMultiplyFloat12.GuidID = "Ne7f349f5_5108_4c38_9209_d6c3ccc72505";
            nodeAddFloat7.GuidID = "Na181d720_90bf_46a9_845e_1912e411359f";
            nodeMultiplyFloat13.GuidID = "Nfc24b002_78df_4ba8_ad34_a5e67b7db703";
            nodeSelectValueIfTrue1.GuidID = "N8e8f50c0_b144_45a3_9c3b_80184a44e3b4";
            nodeConditionalFloat6.GuidID = "N5f09a8c5_d9b9_4e9e_b242_24308e3462f4";
            nodeMapFromToRange12.GuidID = "N507e4edf_0c23_4b7d_b399_4cd2b9e0aeea";
            nodeMicrophoneInput1.GuidID = "Nff08a0ef_2cd7_4ec6_b8ca_07e348cedcc9";
            nodeMultiplyFloat14.GuidID = "Ne8de9f50_8aa3_452b_bfd9_18821ba0eabb";
            nodeMultiplyFloat15.GuidID = "N52c72994_4e7f_400f_aaff_9b673a218ef4";
            nodeMultiplyFloat16.GuidID = "Nc064c1f2_cdee_4f76_8ac3_c4ddcdedae96";
            nodeGradientRamp4.GuidID = "N0ec4d746_abc8_411b_901a_d75494c17524";
            nodeColorToHsb4.GuidID = "Nd1a417b9_2ca3_409c_818b_145bcfd105ea";
            nodeAverageFloat1.GuidID = "N097fefcb_8ada_4356_9329_652956d593ae";
        }
        
        /// <summary>
        /// Activates every node before announcing the start and before starting the loop. Nodes are
        /// therefore live when listeners react and on the first tick. The call stays pending for as
        /// long as TimeLoop runs.
        /// </summary>
        public override async Task Play(int solutionIndex = -1) {
            // active is raised before any node is activated and before the start event, so code
            // that reads it during those steps already sees the show as running.
            active = true;
            // Iterates Nodes directly, so it relies on Nodes not being changed while Play runs.
            foreach (INode node in Nodes) {
                // Activate is called on each node in the order of Nodes, and TimeLoop.Start is
                // awaited only after this loop finishes.
                node.Activate();
            }
            // solutionIndex is passed through unchanged. The default of -1 is published as -1.
            RedEventBus.Instance.Publish<SolutionStartedPlaying>(new SolutionStartedPlaying(solutionIndex));
            // If Start throws, the exception leaves Play here and the assignment after it does not
            // run, so active keeps its true value.
            await TimeLoop.Start();
            // This line runs only after TimeLoop.Start completes, so active stays true for the
            // whole show.
            active = false;
        }
        
        /// <summary>
        /// Deactivates the nodes before stopping the loop, so a tick that lands in between sees
        /// inactive nodes. The stop event is published last, after active is cleared.
        /// </summary>
        public override void Stop(int solutionIndex = -1) {
            // Stop does not check whether Play ran. Each call deactivates every node, stops the
            // loop, clears active and publishes a stop event, so repeated calls publish
            // repeatedly.
            foreach (INode node in Nodes) {
                node.DeActivate();
            }
            TimeLoop.Stop();
            // Stop clears active itself rather than waiting for Play's own clearing after the
            // awaited loop, so active is already false when the stop event goes out.
            active = false;
            // The stop event carries the solutionIndex given to Stop, which need not match the
            // index passed to Play; nothing here ties the two values together.
            RedEventBus.Instance.Publish<SolutionStoppedPlaying>(new SolutionStoppedPlaying(solutionIndex));
        }
    }
}
