/*
 * Builds a playable lighting graph that cycles a six-color sunrise palette. Setup sets the display
 * metadata, including Data1 "Palette", and configures a ticker loop at 20. It creates a light
 * platform node, a settings container, a mood palette node and a palette node, and registers all
 * five nodes with AddNode. The platform and mood palette are attached to the loop, and the
 * palette's Colors are linked into the mood palette. Play activates every registered node,
 * publishes the start event and awaits the loop, keeping active true until the loop's Start task
 * ends. Stop deactivates the nodes, stops the loop and then publishes the stop event.
 */
using System;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Base;
using Newtonsoft.Json;
using MelnoVex.LibPortable.LightCommands;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.Redbus;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using JsonConverter = Newtonsoft.Json.JsonConverter;
using Carbon.Nodes.Connectors;
using NodeClasses = Carbon.Nodes.Time;
using Carbon.Nodes.Nodes.HueDisco.Data;
using Carbon.Nodes;
namespace LorsaLia.Carbon
{
	public class Sunrise : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		#region Nodes
    		/// <summary>
    		/// The loop is kept as a field because Play and Stop use it after Setup returns. Every
    		/// other node is a local and is reached afterward only through this.Nodes.
    		/// </summary>
    		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop3 = new global::Carbon.Nodes.Time.NodeTickerLoop();
        #endregion
		
		public override void Setup() {				
			#region Setup Nodes
 
            this.Name = "Sunrise";
            this.Description = "";
            this.Icon1 = "theme_sunset";
            this.Icon2 = "";
            this.Icon3 = "";
            this.Image1 = "";
            this.Image2 = "";
            this.Image3 = "";
            this.Data1 = "Palette";
            this.Data2 = "-4990";
            this.Data3 = "";

            TimeLoop3.FPS = 20;
            TimeLoop3.FrameRate = 20;
            TimeLoop3.Name = "Time Loop";
            TimeLoop3.Tag = "";
            TimeLoop3.Category = "";
            TimeLoop3.PublicVariable = true;
            TimeLoop3.ExportToAndroid = true;
            TimeLoop3.ExportToIOS = true;

            this.AddNode(TimeLoop3);
            global::Carbon.Nodes.Light.NodeLightPlatform NodeLightPlatform17 = new global::Carbon.Nodes.Light.NodeLightPlatform();
            NodeLightPlatform17.Platform = (MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform)1;
            NodeLightPlatform17.Name = "Light Platform";
            NodeLightPlatform17.Tag = "";
            NodeLightPlatform17.Category = "";
            NodeLightPlatform17.PublicVariable = false;
            NodeLightPlatform17.ExportToAndroid = true;
            NodeLightPlatform17.ExportToIOS = true;

            this.AddNode(NodeLightPlatform17);
            global::Carbon.Nodes.Nodes.Data.NodeExpandableDataContainer NodeExpandableDataContainer15 = new global::Carbon.Nodes.Nodes.Data.NodeExpandableDataContainer();
            // The settings container's only entry is MoodType set to Palette, which matches Data1
            // above. It is registered with AddNode but is neither attached to the loop nor linked
            // to another node. As a result, Play and Stop still activate and deactivate it through
            // this.Nodes.
            NodeExpandableDataContainer15.CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{
  ""MoodType"": ""Palette""
}");
            NodeExpandableDataContainer15.Name = "Settings";
            NodeExpandableDataContainer15.Tag = "";
            NodeExpandableDataContainer15.Category = "";
            NodeExpandableDataContainer15.PublicVariable = false;
            NodeExpandableDataContainer15.ExportToAndroid = true;
            NodeExpandableDataContainer15.ExportToIOS = true;

            this.AddNode(NodeExpandableDataContainer15);
            global::Carbon.Nodes.Nodes.HueDisco.NodeMoodPalette NodeMoodPalette16 = new global::Carbon.Nodes.Nodes.HueDisco.NodeMoodPalette();
            NodeMoodPalette16.PickRandom = false;
            NodeMoodPalette16.Active = true;
            NodeMoodPalette16.Priority = 0;
            // B is set below the value of 1 used by the Reggae and User Palette graphs, while S
            // stays at 1.
            NodeMoodPalette16.B = 0.7820698f;
            NodeMoodPalette16.S = 1;
            NodeMoodPalette16.SameColorMode = (global::Carbon.Nodes.Nodes.HueDisco.Enum.SameColorEnum)2;
            NodeMoodPalette16.TransitionMode = (global::Carbon.Nodes.Nodes.HueDisco.Enum.TransitionTypeEnum)0;
            NodeMoodPalette16.CycleTime = 5;
            NodeMoodPalette16.Name = "Mood Palette";
            NodeMoodPalette16.Tag = "Player";
            NodeMoodPalette16.Category = "";
            NodeMoodPalette16.PublicVariable = false;
            NodeMoodPalette16.ExportToAndroid = true;
            NodeMoodPalette16.ExportToIOS = true;

            this.AddNode(NodeMoodPalette16);
            global::Carbon.Nodes.Color.NodePalette NodePalette4 = new global::Carbon.Nodes.Color.NodePalette();
            // ColorsIn and Colors receive identical values, but each DeserializeObject call builds
            // a separate list. Changing one property's list does not change the other.
            NodePalette4.ColorsIn = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -1147,
  -10230,
  -17392,
  -90624,
  -29439,
  -2913536
]");
            NodePalette4.Colors = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -1147,
  -10230,
  -17392,
  -90624,
  -29439,
  -2913536
]");
            NodePalette4.Name = "Sunrise";
            NodePalette4.Tag = "";
            NodePalette4.Category = "";
            NodePalette4.PublicVariable = false;
            NodePalette4.ExportToAndroid = true;
            NodePalette4.ExportToIOS = true;

            this.AddNode(NodePalette4);
            TimeLoop3.Attach(NodeLightPlatform17);
            TimeLoop3.Attach(NodeMoodPalette16);
            // Routes the palette node's Colors into the mood palette's Colors. The palette node is
            // not attached to the loop, so this link is its only connection to the loop-driven
            // node.
            global::Carbon.Nodes.Connectors.OneWayLink OneWayLink1 = new global::Carbon.Nodes.Connectors.OneWayLink(NodePalette4, "Colors", NodeMoodPalette16, "Colors", true);
        	TimeLoop3.GuidID = "N2"+
"7c945b4_f605_4598_afb6_87799994c68e";
        	NodeLightPlatform17.GuidID = "Nccabd27a_072b_44cd_8a06_39c5f6b8e1a0";
        	NodeExpandableDataContainer15.GuidID = "N3"+
"977e014_e052_4dab_970a_82fb72a230a1";
        	NodeMoodPalette16.GuidID = "N4"+
"19abe4f_d23e_44fb_94fa_cf939ae5e8a1";
        	NodePalette4.GuidID = "N0"+
"307af2e_76fe_4cbf_a486_6c7612fc6d1a";
      
			#endregion
		}
		/// <summary>
		/// Activation happens before the start event is published and before the loop starts.
		/// Awaiting Start keeps this task, and the true value of active, alive until the loop's
		/// task completes.
		/// </summary>
		public async override Task Play(int solutionIndex = -1) {
			active = true;

			foreach (INode n in this.Nodes) { 
				n.Activate(); 
			}

			RedEventBus.Instance.Publish<Events.SolutionStartedPlaying>(new Events.SolutionStartedPlaying(solutionIndex));

			await TimeLoop3.Start(); 

			active = false;
		}

		/// <summary>
		/// Deactivates all registered nodes, including the unattached settings container, then
		/// stops the loop and clears active. SolutionStoppedPlaying is published last, with -1 when
		/// no index is given.
		/// </summary>
		public override void Stop(int solutionIndex = -1) {
			foreach (INode n in this.Nodes) { 
				n.DeActivate(); 
			}

			TimeLoop3.Stop();

			active = false;

			RedEventBus.Instance.Publish<Events.SolutionStoppedPlaying>(new Events.SolutionStoppedPlaying(solutionIndex));
		} 
	}
}
