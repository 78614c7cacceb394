/*
 * Builds and runs a node graph that turns a fixed eight-color palette into timed light commands.
 * Setup creates and adds each node, attaches the nodes that tick each frame to one ticker loop,
 * and then wires ports with one-way links. Time noise picks a palette color, and that color's hue
 * is recombined with the Saturation and Brightness slider values. The resulting color feeds a
 * command producer whose random provider is scaled from the Speed slider. Play activates the
 * graph's nodes, announces the start on the event bus and awaits the loop; Stop reverses this and
 * announces the stop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Base;
namespace LorsaLia.Carbon {
	public class ChristmasFX : NodeGraphBase {
		/// <summary>
		/// Setup works in a fixed order: it configures and adds the nodes, attaches some to the
		/// loop, links ports and then assigns GuidIDs. The links use the local node variables, so
		/// they can only be created after every node exists.
		/// </summary>
		public override void Setup() {
			 Name = "Christmas FX";
			 Description = "";
			 Icon1 = "theme_christmas_fx";
			 Icon2 = "";
			 Icon3 = "";
			 Image1 = "";
			 Image2 = "";
			 Image3 = "";
			 // Data1 to Data3 are plain strings, including the numeric-looking Data2, and are
			 // stored as given.
			 Data1 = "Proc";
			 Data2 = "-4890";
			 Data3 = "Dynamic";
			// FPS and FrameRate are both set to 20. TimeLoop10 is a field rather than a local, so
			// that Play and Stop can start and stop it.
			TimeLoop10.FPS = 20;
			TimeLoop10.FrameRate = 20;
			TimeLoop10.Name = "Time Loop";
			TimeLoop10.Tag = "";
			TimeLoop10.Category = "";
			// PublicVariable is true only for the five nodes kept as public fields: this loop, the
			// three user sliders and the random slider. Every node created as a local sets it
			// false.
			TimeLoop10.PublicVariable = (bool)true;
			TimeLoop10.ExportToAndroid = (bool)true;
			TimeLoop10.ExportToIOS = (bool)true;
			AddNode(TimeLoop10);
			var LightPlatform1 = new global::Carbon.Nodes.Light.NodeLightPlatform();
			LightPlatform1.Platform = MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform.Hue;
			LightPlatform1.Name = "Light Platform";
			LightPlatform1.Tag = "";
			LightPlatform1.Category = "";
			LightPlatform1.PublicVariable = (bool)false;
			LightPlatform1.ExportToAndroid = (bool)true;
			LightPlatform1.ExportToIOS = (bool)true;
			AddNode(LightPlatform1);
			var PaletteLights2 = new global::Carbon.Nodes.Color.NodePalette();
			// ColorsIn and Colors receive the same eight packed int values. Each comes from its
			// own DeserializeObject call, so the two properties hold separate list instances.
			PaletteLights2.ColorsIn = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>("[\n  -16580353,\n  -31232,\n  -16711935,\n  -65310,\n  -2031872,\n  -65536,\n  -65536,\n  -16768513\n]");
			PaletteLights2.Colors = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>("[\n  -16580353,\n  -31232,\n  -16711935,\n  -65310,\n  -2031872,\n  -65536,\n  -65536,\n  -16768513\n]");
			PaletteLights2.Name = "Reggae";
			PaletteLights2.Tag = "";
			PaletteLights2.Category = "";
			PaletteLights2.PublicVariable = (bool)false;
			PaletteLights2.ExportToAndroid = (bool)true;
			PaletteLights2.ExportToIOS = (bool)true;
			AddNode(PaletteLights2);
			var ColorLightCmdTime1 = new global::Carbon.Nodes.Light.NodeLightCommandProducerTime();
			ColorLightCmdTime1.OnChange = (bool)false;
			ColorLightCmdTime1.Active = (bool)true;
			ColorLightCmdTime1.SetOffCommand = (bool)false;
			// Transition time bounds are 1 and 2 and the transition type is Snap. The Color and
			// IRndProvider inputs are filled by links further down, and OutColor feeds the swatch.
			ColorLightCmdTime1.TransitionMin = 1;
			ColorLightCmdTime1.TransitionMax = 2;
			ColorLightCmdTime1.Actions = "r,r,";
			ColorLightCmdTime1.Priority = 0;
			ColorLightCmdTime1.LifeSpan = 0;
			ColorLightCmdTime1.CurrentlyPlaying = 0;
			ColorLightCmdTime1.DiscardLowerPriorityKeysWhenPlaying = (bool)false;
			ColorLightCmdTime1.TransitionType = global::Carbon.Nodes.Light.NodeLightCommandProducerTime.TransitionTypes.Snap;
			ColorLightCmdTime1.Name = "Color 2 LightCmd Time";
			ColorLightCmdTime1.Tag = "";
			ColorLightCmdTime1.Category = "";
			ColorLightCmdTime1.PublicVariable = (bool)false;
			ColorLightCmdTime1.ExportToAndroid = (bool)true;
			ColorLightCmdTime1.ExportToIOS = (bool)true;
			AddNode(ColorLightCmdTime1);
			var PaletteSelector1 = new global::Carbon.Nodes.Color.NodePaletteSelector();
			PaletteSelector1.Name = "Palette Selector";
			PaletteSelector1.Tag = "";
			PaletteSelector1.Category = "";
			PaletteSelector1.PublicVariable = (bool)false;
			PaletteSelector1.ExportToAndroid = (bool)true;
			PaletteSelector1.ExportToIOS = (bool)true;
			AddNode(PaletteSelector1);
			var NoiseTime1 = new global::Carbon.Nodes.Generators.NodeNoiseTime();
			// The noise output is linked to the selector's Select port, so it decides which
			// palette color is picked on each tick.
			NoiseTime1.Mult = 1.0f;
			NoiseTime1.Name = "Noise Time";
			NoiseTime1.Tag = "";
			NoiseTime1.Category = "";
			NoiseTime1.PublicVariable = (bool)false;
			NoiseTime1.ExportToAndroid = (bool)true;
			NoiseTime1.ExportToIOS = (bool)true;
			AddNode(NoiseTime1);
			// UserValue and DefaultStartValue both start at 1.0, and SaveToUserPrefs is on. The
			// Tag values ProcSat, ProcBri and ProcSpeed tell the three user sliders apart.
			Saturation3.Mult = 1.0f;
			Saturation3.Mute = (bool)false;
			Saturation3.UserValue = 1.0f;
			Saturation3.DefaultStartValue = 1.0f;
			Saturation3.SaveToUserPrefs = (bool)true;
			// Parsing "{}" gives an empty dictionary rather than null.
			Saturation3.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}");
			Saturation3.Name = "Saturation";
			Saturation3.Tag = "ProcSat";
			Saturation3.Category = "";
			Saturation3.PublicVariable = (bool)true;
			Saturation3.ExportToAndroid = (bool)true;
			Saturation3.ExportToIOS = (bool)true;
			AddNode(Saturation3);
			Brightness2.Mult = 1.0f;
			Brightness2.Mute = (bool)false;
			Brightness2.UserValue = 1.0f;
			Brightness2.DefaultStartValue = 1.0f;
			Brightness2.SaveToUserPrefs = (bool)true;
			Brightness2.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}");
			Brightness2.Name = "Brightness";
			Brightness2.Tag = "ProcBri";
			Brightness2.Category = "";
			Brightness2.PublicVariable = (bool)true;
			Brightness2.ExportToAndroid = (bool)true;
			Brightness2.ExportToIOS = (bool)true;
			AddNode(Brightness2);
			// Hex is left empty. The H, S and B inputs all arrive through links: hue from the
			// palette color, and saturation and brightness from the sliders.
			var SixHSB1 = new global::Carbon.Nodes.Color.NodeColorHSB();
			SixHSB1.Hex = "";
			SixHSB1.Name = "Color HSB";
			SixHSB1.Tag = "";
			SixHSB1.Category = "";
			SixHSB1.PublicVariable = (bool)false;
			SixHSB1.ExportToAndroid = (bool)true;
			SixHSB1.ExportToIOS = (bool)true;
			AddNode(SixHSB1);
			// Only the H output of this converter is linked, so the palette supplies hue alone.
			var ColorToHSB5 = new global::Carbon.Nodes.Color.NodeColorToHsb();
			ColorToHSB5.Name = "Color 2 HSV";
			ColorToHSB5.Tag = "";
			ColorToHSB5.Category = "";
			ColorToHSB5.PublicVariable = (bool)false;
			ColorToHSB5.ExportToAndroid = (bool)true;
			ColorToHSB5.ExportToIOS = (bool)true;
			AddNode(ColorToHSB5);
			// CycleTime is 20 with UseMilliseconds off. This node is attached to the loop but
			// takes no linked inputs.
			var SixProgress = new global::Carbon.Nodes.Nodes.HueDisco.NodeProgress();
			SixProgress.Active = (bool)true;
			SixProgress.CycleTime = 20;
			SixProgress.UseMilliseconds = (bool)false;
			SixProgress.Priority = 0;
			SixProgress.Name = "Progress";
			SixProgress.Tag = "Player";
			SixProgress.Category = "";
			SixProgress.PublicVariable = (bool)false;
			SixProgress.ExportToAndroid = (bool)true;
			SixProgress.ExportToIOS = (bool)true;
			AddNode(SixProgress);
			// The Mult port is driven by the Speed chain, and the Ref output is handed to the
			// command producer as its random provider.
			SimpleRandomBetween6.Min = 5.0f;
			SimpleRandomBetween6.Max = 5.0f;
			SimpleRandomBetween6.Name = "Simple Random Between";
			SimpleRandomBetween6.Tag = "";
			SimpleRandomBetween6.Category = "";
			SimpleRandomBetween6.PublicVariable = (bool)true;
			SimpleRandomBetween6.ExportToAndroid = (bool)true;
			SimpleRandomBetween6.ExportToIOS = (bool)true;
			AddNode(SimpleRandomBetween6);
			Speed2.Mult = 1.0f;
			Speed2.Mute = (bool)false;
			// The Speed value passes through the range mapper and the inverse node before it
			// reaches the random slider's Mult port.
			Speed2.UserValue = 0.5031025f;
			Speed2.DefaultStartValue = 0.5031025f;
			Speed2.SaveToUserPrefs = (bool)true;
			Speed2.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}");
			Speed2.Name = "Speed";
			Speed2.Tag = "ProcSpeed";
			Speed2.Category = "";
			Speed2.PublicVariable = (bool)true;
			Speed2.ExportToAndroid = (bool)true;
			Speed2.ExportToIOS = (bool)true;
			AddNode(Speed2);
			// Input comes from the range mapper's Out port, and Out feeds
			// SimpleRandomBetween6.Mult.
			var Inverse1_1 = new global::Carbon.Nodes.Mathf.NodeInverseFloat();
			Inverse1_1.Name = "Inverse 1-input";
			Inverse1_1.Tag = "";
			Inverse1_1.Category = "";
			Inverse1_1.PublicVariable = (bool)false;
			Inverse1_1.ExportToAndroid = (bool)true;
			Inverse1_1.ExportToIOS = (bool)true;
			AddNode(Inverse1_1);
			// Displays the command producer's OutColor, so the swatch shows the color actually
			// sent.
			var ColorSwatchB = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger();
			ColorSwatchB.Name = "Color";
			ColorSwatchB.Tag = "";
			ColorSwatchB.Category = "";
			ColorSwatchB.PublicVariable = (bool)false;
			ColorSwatchB.ExportToAndroid = (bool)true;
			ColorSwatchB.ExportToIOS = (bool)true;
			AddNode(ColorSwatchB);
			// The mapper narrows the 0..1 range to 0..0.95. Mapped linearly, the default speed of
			// 0.5031025 becomes about 0.478.
			var FromToRange9 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			FromToRange9.FromMax = 1.0f;
			FromToRange9.FromMin = 0.0f;
			FromToRange9.ToMax = 0.95f;
			FromToRange9.ToMin = 0.0f;
			FromToRange9.Name = "From 2 Range";
			FromToRange9.Tag = "";
			FromToRange9.Category = "";
			FromToRange9.PublicVariable = (bool)false;
			FromToRange9.ExportToAndroid = (bool)true;
			FromToRange9.ExportToIOS = (bool)true;
			AddNode(FromToRange9);
			 // Only these six nodes are attached to the loop. The palette, selector, sliders,
			 // converter, inverse and mapper are not attached and receive their values through
			 // links.
			 TimeLoop10.Attach(LightPlatform1);
			 TimeLoop10.Attach(ColorLightCmdTime1);
			 TimeLoop10.Attach(NoiseTime1);
			 TimeLoop10.Attach(SixHSB1);
			 TimeLoop10.Attach(SixProgress);
			 TimeLoop10.Attach(ColorSwatchB);
			// Each link names a source node and port and a target node and port, and every link
			// passes true as its last argument. Port names must match the node's port names
			// exactly.
			var Connect22 = new global::Carbon.Nodes.Connectors.OneWayLink(PaletteLights2, "Colors", PaletteSelector1, "Colors", true);
			var Connect13 = new global::Carbon.Nodes.Connectors.OneWayLink(NoiseTime1, "Out", PaletteSelector1, "Select", true);
			var Connect20 = new global::Carbon.Nodes.Connectors.OneWayLink(PaletteSelector1, "Color", ColorToHSB5, "Color", true);
			var Connect14 = new global::Carbon.Nodes.Connectors.OneWayLink(Saturation3, "Out", SixHSB1, "S", true);
			var Connect19 = new global::Carbon.Nodes.Connectors.OneWayLink(ColorToHSB5, "H", SixHSB1, "H", true);
			var Connect15 = new global::Carbon.Nodes.Connectors.OneWayLink(Brightness2, "Out", SixHSB1, "B", true);
			var Connect16 = new global::Carbon.Nodes.Connectors.OneWayLink(SixHSB1, "Color", ColorLightCmdTime1, "Color", true);
			// The random chain runs Speed, then mapper, then inverse, then random slider Mult, and
			// ends at the producer's IRndProvider. Changing any stage alters the timing
			// randomness.
			var Connect11 = new global::Carbon.Nodes.Connectors.OneWayLink(SimpleRandomBetween6, "Ref", ColorLightCmdTime1, "IRndProvider", true);
			var Connect12 = new global::Carbon.Nodes.Connectors.OneWayLink(Inverse1_1, "Out", SimpleRandomBetween6, "Mult", true);
			var Connect17 = new global::Carbon.Nodes.Connectors.OneWayLink(ColorLightCmdTime1, "OutColor", ColorSwatchB, "Color", true);
			var Connect18 = new global::Carbon.Nodes.Connectors.OneWayLink(Speed2, "Out", FromToRange9, "In", true);
			var Connect21 = new global::Carbon.Nodes.Connectors.OneWayLink(FromToRange9, "Out", Inverse1_1, "Input", true);
			// Each node gets a fixed identifier string. These are assigned after all nodes and
			// links exist.
			TimeLoop10.GuidID = "N3da5f53b_36d3_47cb_8443_9f36266e8b47";
			LightPlatform1.GuidID = "Ncf3ea215_3bd1_434f_b923_09931bb19c79";
			PaletteLights2.GuidID = "Nc79a6e82_bafe_4391_a720_66ed67e3dd5f";
			ColorLightCmdTime1.GuidID = "N4ef94ab2_4c55_46ab_92a2_61a74642019a";
			PaletteSelector1.GuidID = "Nd2788c17_f539_49b3_96c2_913d301d0178";
			NoiseTime1.GuidID = "N507f544b_3b28_463e_b216_34ad2639a858";
			Saturation3.GuidID = "Nab155d9f_7050_4a96_91bd_4b337c3002ef";
			Brightness2.GuidID = "N365961be_53a8_4f0d_87bc_15a63fedf03e";
			SixHSB1.GuidID = "N70a56d31_8e80_4bb4_aa3b_22afcae96378";
			ColorToHSB5.GuidID = "Nd9b30608_de9d_42ba_b292_b84b345bf320";
			SixProgress.GuidID = "N1ba3624b_19f9_4ac9_8ec4_477227055ca1";
			SimpleRandomBetween6.GuidID = "N6fd7dcc9_b83f_4d4e_a878_21cfa69486de";
			Speed2.GuidID = "N9846016f_4340_4954_beef_d4f1d8d0708b";
			Inverse1_1.GuidID = "Ndf8a8c60_0609_44fc_b4c7_3010b2f71e50";
			ColorSwatchB.GuidID = "Nc8e71616_8b50_45a5_a5ea_7313a37e3371";
			FromToRange9.GuidID = "N0358b5d6_dce9_480a_a2b4_032b6904ed8e";
		}
		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop10 = new global::Carbon.Nodes.Time.NodeTickerLoop();
		public global::Carbon.Nodes.AppControls.NodeUserSlider Saturation3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider Brightness2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween6 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider Speed2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// solutionIndex defaults to -1 and is forwarded unchanged in the start event.
		/// </summary>
		public async override System.Threading.Tasks.Task Play(int solutionIndex=-1) {
			active = true;
			foreach(INode node in Nodes){
				node.Activate();
			}
			// The start event is published only after every node in Nodes has been activated.
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish(new Events.SolutionStartedPlaying(solutionIndex));
			// Execution stays here until the task returned by Start completes, so active remains
			// true for the whole run.
			await TimeLoop10.Start();
			active = false;
		}
		/// <summary>
		/// The shutdown order is: deactivate the nodes, stop the loop, clear active and then
		/// publish the stop event.
		/// </summary>
		public override void Stop(int solutionIndex=-1) {
			foreach(INode node in Nodes){
				node.DeActivate();
			}
			TimeLoop10.Stop();
			active = false;
			// The stop event goes out last, after the loop has been told to stop.
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish(new Events.SolutionStoppedPlaying(solutionIndex));
		}
	}
}
