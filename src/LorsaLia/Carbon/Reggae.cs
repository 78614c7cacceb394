/*
 * Builds a playable lighting graph that cycles a fixed six-color palette. Setup sets the graph's
 * display metadata and configures a ticker loop at 20. It then creates a light platform node, a
 * mood palette node and a palette node, and registers each one with AddNode. The platform and mood
 * palette are attached to the loop, and the palette's Colors are linked into the mood palette.
 * Play activates the registered nodes, announces the start on the event bus and awaits the loop;
 * Stop deactivates the nodes, stops the loop and announces the stop. Setup is expected to run
 * first, because Play and Stop act on the nodes it registers.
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
	public class Reggae : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		#region Nodes
    		/// <summary>
    		/// The loop is the only node kept in a field, because Play and Stop must reach it after
    		/// Setup returns. The other nodes are locals, so after Setup they are reached only
    		/// through what AddNode registered in this.Nodes.
    		/// </summary>
    		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop6 = new global::Carbon.Nodes.Time.NodeTickerLoop();
        #endregion
		
		public override void Setup() {				
			#region Setup Nodes
 
            this.Name = "Reggae";
            this.Description = "";
            this.Icon1 = "theme_reggae";
            this.Icon2 = "";
            this.Icon3 = "";
            this.Image1 = "";
            this.Image2 = "";
            this.Image3 = "";
            this.Data1 = "Palette";
            this.Data2 = "-4700";
            this.Data3 = "";

            TimeLoop6.FPS = 20;
            TimeLoop6.FrameRate = 20;
            TimeLoop6.Name = "Time Loop";
            TimeLoop6.Tag = "";
            TimeLoop6.Category = "";
            TimeLoop6.PublicVariable = true;
            TimeLoop6.ExportToAndroid = true;
            TimeLoop6.ExportToIOS = true;

            this.AddNode(TimeLoop6);
            global::Carbon.Nodes.Light.NodeLightPlatform NodeLightPlatform12 = new global::Carbon.Nodes.Light.NodeLightPlatform();
            NodeLightPlatform12.Platform = (MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform)1;
            NodeLightPlatform12.Name = "Light Platform";
            NodeLightPlatform12.Tag = "";
            NodeLightPlatform12.Category = "";
            NodeLightPlatform12.PublicVariable = false;
            NodeLightPlatform12.ExportToAndroid = true;
            NodeLightPlatform12.ExportToIOS = true;

            this.AddNode(NodeLightPlatform12);
            global::Carbon.Nodes.Nodes.HueDisco.NodeMoodPalette NodeMoodPalette13 = new global::Carbon.Nodes.Nodes.HueDisco.NodeMoodPalette();
            NodeMoodPalette13.PickRandom = false;
            NodeMoodPalette13.Active = true;
            NodeMoodPalette13.Priority = 0;
            NodeMoodPalette13.B = 1;
            NodeMoodPalette13.S = 1;
            NodeMoodPalette13.SameColorMode = (global::Carbon.Nodes.Nodes.HueDisco.Enum.SameColorEnum)2;
            NodeMoodPalette13.TransitionMode = (global::Carbon.Nodes.Nodes.HueDisco.Enum.TransitionTypeEnum)0;
            NodeMoodPalette13.CycleTime = 5;
            NodeMoodPalette13.Name = "Mood Palette";
            NodeMoodPalette13.Tag = "Player";
            NodeMoodPalette13.Category = "";
            NodeMoodPalette13.PublicVariable = false;
            NodeMoodPalette13.ExportToAndroid = true;
            NodeMoodPalette13.ExportToIOS = true;

            this.AddNode(NodeMoodPalette13);
            global::Carbon.Nodes.Color.NodePalette NodePalette10 = new global::Carbon.Nodes.Color.NodePalette();
            // ColorsIn and Colors get the same six values, but each DeserializeObject call builds
            // its own list. The two properties therefore never share one list instance, and
            // editing one leaves the other unchanged.
            NodePalette10.ColorsIn = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -7012344,
  -7905536,
  -16749809,
  -327680,
  -87552,
  -15424000
]");
            NodePalette10.Colors = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -7012344,
  -7905536,
  -16749809,
  -327680,
  -87552,
  -15424000
]");
            NodePalette10.Name = "Reggae";
            NodePalette10.Tag = "";
            NodePalette10.Category = "";
            NodePalette10.PublicVariable = false;
            NodePalette10.ExportToAndroid = true;
            NodePalette10.ExportToIOS = true;

            this.AddNode(NodePalette10);
            TimeLoop6.Attach(NodeLightPlatform12);
            TimeLoop6.Attach(NodeMoodPalette13);
            // Connects the palette node's Colors to the mood palette's Colors. The palette node is
            // never attached to the loop; it reaches the loop-driven mood palette only through
            // this link.
            global::Carbon.Nodes.Connectors.OneWayLink OneWayLink11 = new global::Carbon.Nodes.Connectors.OneWayLink(NodePalette10, "Colors", NodeMoodPalette13, "Colors", true);
        	TimeLoop6.GuidID = "Nfb8d031f_d65c_4624_8866_4529b2c2184d";
        	NodeLightPlatform12.GuidID = "N2"+
"fb09a44_f7d9_4bf4_a4c8_a125e98b9674";
        	NodeMoodPalette13.GuidID = "N8"+
"790a774_6606_4212_8562_255075b18c27";
        	NodePalette10.GuidID = "Na3afe2ac_c574_49cc_8803_d8ea64d07131";
      
			#endregion
		}
		/// <summary>
		/// Sets active before any node is activated, and activates all nodes before the start event
		/// is published or the loop starts. SolutionStartedPlaying carries the given index, which
		/// is -1 when it is omitted. Because the method awaits Start, its task completes only when
		/// the loop's task does, and active stays true until then.
		/// </summary>
		public async override Task Play(int solutionIndex = -1) {
			active = true;

			foreach (INode n in this.Nodes) { 
				n.Activate(); 
			}

			RedEventBus.Instance.Publish<Events.SolutionStartedPlaying>(new Events.SolutionStartedPlaying(solutionIndex));

			await TimeLoop6.Start(); 

			active = false;
		}

		/// <summary>
		/// Works in the reverse direction of Play: the nodes are deactivated first, then the loop
		/// is stopped and active is cleared. SolutionStoppedPlaying is published last, so listeners
		/// see a graph that has already stopped. If Play is still awaiting the loop, it clears
		/// active again once Start's task ends.
		/// </summary>
		public override void Stop(int solutionIndex = -1) {
			foreach (INode n in this.Nodes) { 
				n.DeActivate(); 
			}

			TimeLoop6.Stop();

			active = false;

			RedEventBus.Instance.Publish<Events.SolutionStoppedPlaying>(new Events.SolutionStoppedPlaying(solutionIndex));
		} 
	}
}
