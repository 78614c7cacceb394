/*
 * Builds a playable lighting graph that cycles a two-color palette. Setup sets the display
 * metadata and configures a ticker loop at 20. It creates a mood palette node, a palette node
 * tagged "Colors" and a light platform node, and registers each one with AddNode. The mood palette
 * and platform are attached to the loop, and the palette's Colors are linked into the mood
 * palette. Play activates the registered nodes, publishes the start event and awaits the loop;
 * Stop deactivates the nodes, stops the loop and publishes the stop event.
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
	public class UserPalette : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		#region Nodes
    		/// <summary>
    		/// Only the loop is kept in a field, because Play and Stop need it after Setup returns.
    		/// The other three nodes are locals and are reached later only through this.Nodes.
    		/// </summary>
    		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop15 = new global::Carbon.Nodes.Time.NodeTickerLoop();
        #endregion
		
		public override void Setup() {				
			#region Setup Nodes
 
            this.Name = "User Palette";
            this.Description = "";
            this.Icon1 = "";
            this.Icon2 = "";
            this.Icon3 = "";
            this.Image1 = "";
            this.Image2 = "";
            this.Image3 = "";
            this.Data1 = "Palette";
            this.Data2 = "-29000";
            this.Data3 = "";

            TimeLoop15.FPS = 20;
            TimeLoop15.FrameRate = 20;
            TimeLoop15.Name = "Time Loop";
            TimeLoop15.Tag = "";
            TimeLoop15.Category = "";
            TimeLoop15.PublicVariable = true;
            TimeLoop15.ExportToAndroid = true;
            TimeLoop15.ExportToIOS = true;

            this.AddNode(TimeLoop15);
            global::Carbon.Nodes.Nodes.HueDisco.NodeMoodPalette NodeMoodPalette16 = new global::Carbon.Nodes.Nodes.HueDisco.NodeMoodPalette();
            NodeMoodPalette16.PickRandom = false;
            NodeMoodPalette16.Active = true;
            NodeMoodPalette16.Priority = 0;
            NodeMoodPalette16.B = 1;
            NodeMoodPalette16.S = 1;
            NodeMoodPalette16.SameColorMode = (global::Carbon.Nodes.Nodes.HueDisco.Enum.SameColorEnum)2;
            NodeMoodPalette16.TransitionMode = (global::Carbon.Nodes.Nodes.HueDisco.Enum.TransitionTypeEnum)0;
            NodeMoodPalette16.CycleTime = 5;
            NodeMoodPalette16.Name = "User Palette";
            NodeMoodPalette16.Tag = "Player";
            NodeMoodPalette16.Category = "";
            NodeMoodPalette16.PublicVariable = false;
            NodeMoodPalette16.ExportToAndroid = true;
            NodeMoodPalette16.ExportToIOS = true;

            this.AddNode(NodeMoodPalette16);
            global::Carbon.Nodes.Color.NodePalette NodePalette17 = new global::Carbon.Nodes.Color.NodePalette();
            // This palette starts with two colors instead of the six used by the other palette
            // graphs. ColorsIn and Colors are still separate list instances built from the same
            // JSON. The node also carries the Tag "Colors", where the other palette nodes have an
            // empty Tag.
            NodePalette17.ColorsIn = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -16318262,
  -4128768
]");
            NodePalette17.Colors = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -16318262,
  -4128768
]");
            NodePalette17.Name = "Color";
            NodePalette17.Tag = "Colors";
            NodePalette17.Category = "";
            NodePalette17.PublicVariable = false;
            NodePalette17.ExportToAndroid = true;
            NodePalette17.ExportToIOS = true;

            this.AddNode(NodePalette17);
            global::Carbon.Nodes.Light.NodeLightPlatform NodeLightPlatform18 = new global::Carbon.Nodes.Light.NodeLightPlatform();
            NodeLightPlatform18.Platform = (MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform)1;
            NodeLightPlatform18.Name = "Light Platform";
            NodeLightPlatform18.Tag = "";
            NodeLightPlatform18.Category = "";
            NodeLightPlatform18.PublicVariable = false;
            NodeLightPlatform18.ExportToAndroid = true;
            NodeLightPlatform18.ExportToIOS = true;

            this.AddNode(NodeLightPlatform18);
            // Here the mood palette is attached before the platform, the reverse of the order used
            // in the other graphs. The palette node is not attached to the loop and feeds the mood
            // palette only through the link below.
            TimeLoop15.Attach(NodeMoodPalette16);
            TimeLoop15.Attach(NodeLightPlatform18);
            global::Carbon.Nodes.Connectors.OneWayLink OneWayLink14 = new global::Carbon.Nodes.Connectors.OneWayLink(NodePalette17, "Colors", NodeMoodPalette16, "Colors", true);
        	TimeLoop15.GuidID = "Nba0fdc8a_d04c_4256_85d7_a4c2dcf50eb6";
        	NodeMoodPalette16.GuidID = "N0"+
"1f3da67_9541_4c42_9486_1e2454c294b4";
        	NodePalette17.GuidID = "Na8ffee5a_c38b_43c3_86c8_47621cc65764";
        	NodeLightPlatform18.GuidID = "N68f5e5e6_e5b1_4a0c_bcbd_64d3785e9560";
      
			#endregion
		}
		/// <summary>
		/// Sets active, then activates each registered node before the start event is published and
		/// the loop starts. The method's task ends only when the loop's Start task completes, and
		/// only then is active cleared.
		/// </summary>
		public async override Task Play(int solutionIndex = -1) {
			active = true;

			foreach (INode n in this.Nodes) { 
				n.Activate(); 
			}

			RedEventBus.Instance.Publish<Events.SolutionStartedPlaying>(new Events.SolutionStartedPlaying(solutionIndex));

			await TimeLoop15.Start(); 

			active = false;
		}

		/// <summary>
		/// Deactivates the nodes and stops the loop before SolutionStoppedPlaying is published, so
		/// subscribers are notified only after the graph has stopped. A Play call that is still
		/// awaiting the loop clears active again once Start returns.
		/// </summary>
		public override void Stop(int solutionIndex = -1) {
			foreach (INode n in this.Nodes) { 
				n.DeActivate(); 
			}

			TimeLoop15.Stop();

			active = false;

			RedEventBus.Instance.Publish<Events.SolutionStoppedPlaying>(new Events.SolutionStoppedPlaying(solutionIndex));
		} 
	}
}
