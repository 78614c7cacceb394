/*
 * Builds and runs a small node graph in which a mood gradient node drives lights through a ticker
 * loop set to 20. Setup adds the loop, the light platform, the gradient node and a settings
 * container. It attaches only the platform and the gradient to the loop and gives each node a
 * fixed GuidID; no links connect the nodes. Play activates the nodes, publishes a start event,
 * awaits the loop and then clears active. Stop deactivates the nodes, stops the loop, clears
 * active and publishes a stop event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Base;
namespace LorsaLia.Carbon {
	public class ColorGradient : NodeGraphBase {
		public override void Setup() {
			 Name = "Color Gradient";
			 Description = "";
			 Icon1 = "theme_gradient";
			 Icon2 = "";
			 Icon3 = "";
			 Image1 = "";
			 Image2 = "";
			 Image3 = "";
			 Data1 = "Gradient";
			 Data2 = "-5000";
			 Data3 = "";
			TimeLoop2.FPS = 20;
			TimeLoop2.FrameRate = 20;
			TimeLoop2.Name = "Time Loop";
			TimeLoop2.Tag = "";
			TimeLoop2.Category = "";
			TimeLoop2.PublicVariable = (bool)true;
			TimeLoop2.ExportToAndroid = (bool)true;
			TimeLoop2.ExportToIOS = (bool)true;
			AddNode(TimeLoop2);
			var LightPlatform1 = new global::Carbon.Nodes.Light.NodeLightPlatform();
			LightPlatform1.Platform = MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform.Hue;
			LightPlatform1.Name = "Light Platform";
			LightPlatform1.Tag = "";
			LightPlatform1.Category = "";
			LightPlatform1.PublicVariable = (bool)false;
			LightPlatform1.ExportToAndroid = (bool)true;
			LightPlatform1.ExportToIOS = (bool)true;
			AddNode(LightPlatform1);
			var ShowMoodGradient1 = new global::Carbon.Nodes.Nodes.HueDisco.NodeModeGradient();
			ShowMoodGradient1.Active = (bool)true;
			ShowMoodGradient1.Priority = 0;
			// ColorRangeHue is parsed from JSON into a RangeFloatValue with Min 9.855821 and Max
			// 360.0. B and S are set to 1.0, SameColorMode is Always, the transition is Normal,
			// CycleTime is 10 and Complementary is off.
			ShowMoodGradient1.ColorRangeHue = Newtonsoft.Json.JsonConvert.DeserializeObject<global::Carbon.Nodes.CompoundData.RangeFloatValue>("{\n  \"Min\": 9.855821,\n  \"Max\": 360.0\n}");
			ShowMoodGradient1.B = 1.0f;
			ShowMoodGradient1.S = 1.0f;
			ShowMoodGradient1.SameColorMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.SameColorEnum.Always;
			ShowMoodGradient1.TransitionMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.TransitionTypeEnum.Normal;
			ShowMoodGradient1.CycleTime = 10;
			ShowMoodGradient1.Complementary = (bool)false;
			ShowMoodGradient1.Name = "Mood Gradient";
			ShowMoodGradient1.Tag = "Player";
			ShowMoodGradient1.Category = "Gradient";
			ShowMoodGradient1.PublicVariable = (bool)false;
			ShowMoodGradient1.ExportToAndroid = (bool)true;
			ShowMoodGradient1.ExportToIOS = (bool)true;
			AddNode(ShowMoodGradient1);
			// The settings container is added to the graph but not attached to the loop. Its
			// CustomData is parsed from JSON into a dictionary holding the single key MoodType
			// with the value Gradient.
			var ThemeSettings1 = new global::Carbon.Nodes.Nodes.Data.NodeExpandableDataContainer();
			ThemeSettings1.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\n  \"MoodType\": \"Gradient\"\n}");
			ThemeSettings1.Name = "Settings";
			ThemeSettings1.Tag = "";
			ThemeSettings1.Category = "";
			ThemeSettings1.PublicVariable = (bool)false;
			ThemeSettings1.ExportToAndroid = (bool)true;
			ThemeSettings1.ExportToIOS = (bool)true;
			AddNode(ThemeSettings1);
			 TimeLoop2.Attach(LightPlatform1);
			 TimeLoop2.Attach(ShowMoodGradient1);
			TimeLoop2.GuidID = "N95898b5f_9839_41f1_bcb7_40cfe418e560";
			LightPlatform1.GuidID = "Nb63dc05a_2898_4f31_838e_0b2f648a540d";
			ShowMoodGradient1.GuidID = "N01f22f5c_58d9_4251_a056_637870c0f2d6";
			ThemeSettings1.GuidID = "N89f1fb5a_c802_4054_bb86_8f93a6241a7a";
		}
		/// <summary>
		/// The loop is a field rather than a local, so that Play and Stop can start and stop it.
		/// </summary>
		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop2 = new global::Carbon.Nodes.Time.NodeTickerLoop();
		public async override System.Threading.Tasks.Task Play(int solutionIndex=-1) {
			active = true;
			foreach(INode node in Nodes){
				node.Activate();
			}
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish(new Events.SolutionStartedPlaying(solutionIndex));
			// Play resumes only when the task returned by Start completes, and only then does
			// active become false.
			await TimeLoop2.Start();
			active = false;
		}
		public override void Stop(int solutionIndex=-1) {
			foreach(INode node in Nodes){
				node.DeActivate();
			}
			// The loop is stopped after every node has been deactivated, and the stop event is
			// published last.
			TimeLoop2.Stop();
			active = false;
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish(new Events.SolutionStoppedPlaying(solutionIndex));
		}
	}
}
