/*
 * Builds and runs a three-node lighting graph. Setup configures a ticker loop at 20 frames, a
 * gradient node cycling full-saturation, full-brightness hues across 0 to 360 with Complementary
 * on, and a light-platform node set to Hue, then attaches the latter two to the loop. Play
 * activates every node, publishes a started event and awaits the loop, while Stop deactivates the
 * nodes, halts the loop and publishes a stopped event. Setup must run first, since only it adds
 * and attaches the nodes.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Base;
using Carbon.Nodes.Light;
using Carbon.Nodes.Nodes.HueDisco;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.LightCommands;

namespace LorsaLia.Carbon
{
	public class Complementary : NodeGraphBase
	{
		/// <summary>
		/// A field rather than a local, because Setup, Play and Stop all work on this one loop
		/// instance.
		/// </summary>
		public NodeTickerLoop TimeLoop11 = new NodeTickerLoop();

		
		public override void Setup()
		{
			Name = "Complementary";
			Description = "";
			Icon1 = "theme_complementary";
			Icon2 = "";
			Icon3 = "";
			Image1 = "";
			Image2 = "";
			Image3 = "";
			Data1 = "Gradient";
			Data2 = "-4870";
			Data3 = "";
			
			TimeLoop11.FPS = 20;
			TimeLoop11.FrameRate = 20;
			TimeLoop11.Name = "Time Loop";
			TimeLoop11.Tag = "";
			TimeLoop11.Category = "";
			TimeLoop11.PublicVariable = true;
			TimeLoop11.ExportToAndroid = true;
			TimeLoop11.ExportToIOS = true;
			AddNode(TimeLoop11);
			var moodGradient1 = new NodeModeGradient();
			moodGradient1.Active = true;
			moodGradient1.Priority = 0;
			// The hue range comes from a JSON literal with Min 0.0 and Max 360.0, so the gradient
			// spans the whole hue circle.
			moodGradient1.ColorRangeHue = Newtonsoft.Json.JsonConvert.DeserializeObject<global::Carbon.Nodes.CompoundData.RangeFloatValue>("{\n  \"Min\": 0.0,\n  \"Max\": 360.0\n}");
			moodGradient1.B = 1F;
			moodGradient1.S = 1F;
			moodGradient1.SameColorMode = SameColorEnum.Never;
			moodGradient1.TransitionMode = TransitionTypeEnum.Normal;
			moodGradient1.CycleTime = 2;
			moodGradient1.Complementary = true;
			moodGradient1.Name = "Mood Gradient";
			moodGradient1.Tag = "Player";
			moodGradient1.Category = "";
			moodGradient1.PublicVariable = false;
			moodGradient1.ExportToAndroid = true;
			moodGradient1.ExportToIOS = true;
			AddNode(moodGradient1);
			var nodeLightPlatform1 = new NodeLightPlatform();
			nodeLightPlatform1.Platform = LightCmdFactory.ApiPlatform.Hue;
			nodeLightPlatform1.Name = "Light Platform";
			nodeLightPlatform1.Tag = "";
			nodeLightPlatform1.Category = "";
			nodeLightPlatform1.PublicVariable = false;
			nodeLightPlatform1.ExportToAndroid = true;
			nodeLightPlatform1.ExportToIOS = true;
			AddNode(nodeLightPlatform1);
			// AddNode only registers a node with the graph; these Attach calls are what link the
			// gradient and platform nodes to the loop.
			TimeLoop11.Attach(moodGradient1);
			TimeLoop11.Attach(nodeLightPlatform1);
			TimeLoop11.GuidID = "Nc7ab2e44_6cf4_4326_932c_c34d247a3110";
			moodGradient1.GuidID = "N70d15893_5ac2_4b07_9bbe_36a68eccc6a9";
			nodeLightPlatform1.GuidID = "Nc64cb364_ea5b_478f_a771_0ab361af9653";
		}

		public override async Task Play(int solutionIndex = -1)
		{
			active = true;
			foreach(var node in this.Nodes)
			{
				node.Activate();
			}
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish<Events.SolutionStartedPlaying>(new Events.SolutionStartedPlaying(solutionIndex));
			// Play returns only when this awaited loop task completes, and only then is active
			// cleared.
			await TimeLoop11.Start();
			active = false;
		}

		public override void Stop(int solutionIndex = -1)
		{
			foreach(var node in this.Nodes)
			{
				node.DeActivate();
			}
			TimeLoop11.Stop();
			active = false;
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish<Events.SolutionStoppedPlaying>(new Events.SolutionStoppedPlaying(solutionIndex));
		}
	}
}
