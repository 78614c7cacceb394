/*
 * Builds a playable strobe lighting graph with no palette node or link. Setup sets the display
 * metadata and configures a ticker loop at 20. It creates a light platform node and a strobe node
 * that holds its colors directly, registers all three nodes with AddNode, and attaches the
 * platform and the strobe to the loop. Play activates the registered nodes, publishes the start
 * event and awaits the loop, and it clears active only when the loop's Start task ends. Stop
 * deactivates the nodes, stops the loop, clears active and then publishes the stop event.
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
	public class Strobe : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		#region Nodes
    		/// <summary>
    		/// This is the only node held in a field, because Play and Stop need it after Setup.
    		/// The platform and strobe nodes are locals and are reached later only through
    		/// this.Nodes.
    		/// </summary>
    		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop1 = new global::Carbon.Nodes.Time.NodeTickerLoop();
        #endregion
		
		public override void Setup() {				
			#region Setup Nodes
 
            this.Name = "Strobe";
            this.Description = "";
            this.Icon1 = "";
            this.Icon2 = "";
            this.Icon3 = "";
            this.Image1 = "";
            this.Image2 = "";
            this.Image3 = "";
            this.Data1 = "Strobe";
            this.Data2 = "";
            this.Data3 = "";

            TimeLoop1.FPS = 20;
            TimeLoop1.FrameRate = 20;
            TimeLoop1.Name = "Time Loop";
            TimeLoop1.Tag = "";
            TimeLoop1.Category = "";
            TimeLoop1.PublicVariable = true;
            TimeLoop1.ExportToAndroid = true;
            TimeLoop1.ExportToIOS = true;

            this.AddNode(TimeLoop1);
            global::Carbon.Nodes.Light.NodeLightPlatform NodeLightPlatform7 = new global::Carbon.Nodes.Light.NodeLightPlatform();
            NodeLightPlatform7.Platform = (MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform)1;
            NodeLightPlatform7.Name = "Light Platform";
            NodeLightPlatform7.Tag = "";
            NodeLightPlatform7.Category = "";
            NodeLightPlatform7.PublicVariable = false;
            NodeLightPlatform7.ExportToAndroid = true;
            NodeLightPlatform7.ExportToIOS = true;

            this.AddNode(NodeLightPlatform7);
            global::Carbon.Nodes.Nodes.HueDisco.NodeStrobe NodeStrobe5 = new global::Carbon.Nodes.Nodes.HueDisco.NodeStrobe();
            NodeStrobe5.Active = true;
            NodeStrobe5.SkipBeat = false;
            NodeStrobe5.PickRandom = false;
            NodeStrobe5.BlackLight = false;
            NodeStrobe5.Speed = 0.7241834f;
            // The strobe takes its colors in its own UserColors list, not through a OneWayLink
            // from a palette node. This list holds the same six values as the Reggae palette,
            // deserialized into a separate list instance.
            NodeStrobe5.UserColors = JsonConvert.DeserializeObject<System.Collections.Generic.List<int>>(@"[
  -7012344,
  -7905536,
  -16749809,
  -327680,
  -87552,
  -15424000
]");
            NodeStrobe5.CustomColor = -65536;
            NodeStrobe5.NewColor = -16774401;
            NodeStrobe5.StrobePositionMode = (LibPortable_v2.LightCommands.Enums.LightsPositionTypes)1;
            NodeStrobe5.Priority = 0;
            NodeStrobe5.DiscardLowerPriorityKeysWhenPlaying = false;
            NodeStrobe5.StrobeMode = (global::Carbon.Nodes.Nodes.HueDisco.Enum.StrobeTypes)0;
            NodeStrobe5.Name = "Stroboscope";
            NodeStrobe5.Tag = "Player";
            NodeStrobe5.Category = "";
            NodeStrobe5.PublicVariable = false;
            NodeStrobe5.ExportToAndroid = true;
            NodeStrobe5.ExportToIOS = true;

            this.AddNode(NodeStrobe5);
            TimeLoop1.Attach(NodeLightPlatform7);
            // Both nodes were registered with AddNode before being attached here. They are the
            // only nodes this graph puts on the loop.
            TimeLoop1.Attach(NodeStrobe5);
        	TimeLoop1.GuidID = "N9"+
"d326cb7_53af_419d_bf60_1ea9c2028917";
        	NodeLightPlatform7.GuidID = "N63e77b0f_d7f1_4f75_af04_177def17d92f";
        	NodeStrobe5.GuidID = "N5"+
"3193da1_c2d7_49c7_91d2_ec890698f269";
      
			#endregion
		}
		/// <summary>
		/// Sets active, then activates each registered node before the start event is published and
		/// the loop begins. The returned task completes only when the loop's Start task does, and
		/// only then is active cleared.
		/// </summary>
		public async override Task Play(int solutionIndex = -1) {
			active = true;

			foreach (INode n in this.Nodes) { 
				n.Activate(); 
			}

			RedEventBus.Instance.Publish<Events.SolutionStartedPlaying>(new Events.SolutionStartedPlaying(solutionIndex));

			await TimeLoop1.Start(); 

			active = false;
		}

		/// <summary>
		/// Deactivates the nodes and stops the loop before publishing SolutionStoppedPlaying, so
		/// listeners never see a graph that is still running. A Play call that is still awaiting
		/// the loop clears active again after Start's task ends.
		/// </summary>
		public override void Stop(int solutionIndex = -1) {
			foreach (INode n in this.Nodes) { 
				n.DeActivate(); 
			}

			TimeLoop1.Stop();

			active = false;

			RedEventBus.Instance.Publish<Events.SolutionStoppedPlaying>(new Events.SolutionStoppedPlaying(solutionIndex));
		} 
	}
}
