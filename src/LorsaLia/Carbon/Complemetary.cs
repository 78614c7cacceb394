/*
 * Builds and runs a lighting graph of three nodes. Setup sets a ticker loop to a frame rate of 20,
 * a gradient node with Complementary on over the full 0 to 360 hue range at full saturation and
 * brightness, and a Hue light-platform node, then attaches the latter two to the loop. Play
 * activates the nodes, announces the start on the event bus and awaits the loop. Stop deactivates
 * them, stops the loop and announces the stop.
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
	public class Complemetary : NodeGraphBase
	{
		public NodeTickerLoop TimeLoop11 = new NodeTickerLoop();

		
		public override void Setup()
		{
			Name = "Complemetary";
			Description = "";
			Icon1 = "theme_complementary";
			Icon2 = "";
			Icon3 = "";
			Image1 = "";
			Image2 = "";
			Image3 = "";
			Data1 = "Proc";
			Data2 = "-4870";
			Data3 = "";
			
			// Only FrameRate is assigned on the loop here; FPS is not set in this method.
			TimeLoop11.FrameRate = 20;
			TimeLoop11.Name = "Time Loop";
			TimeLoop11.Tag = "";
			TimeLoop11.Category = "";
			TimeLoop11.PublicVariable = true;
			AddNode(TimeLoop11);
			var moodGradient1 = new NodeModeGradient();
			moodGradient1.Active = true;
			moodGradient1.Priority = 0;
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
			AddNode(moodGradient1);
			var nodeLightPlatform1 = new NodeLightPlatform();
			nodeLightPlatform1.Platform = LightCmdFactory.ApiPlatform.Hue;
			nodeLightPlatform1.Name = "Light Platform";
			nodeLightPlatform1.Tag = "";
			nodeLightPlatform1.Category = "";
			nodeLightPlatform1.PublicVariable = false;
			AddNode(nodeLightPlatform1);
			// Attach links each node to the loop, beyond the registration done earlier by AddNode.
			TimeLoop11.Attach(moodGradient1);
			TimeLoop11.Attach(nodeLightPlatform1);
		}

		/// <summary>
		/// solutionIndex defaults to -1 when no index is given and is passed unchanged into the
		/// started event.
		/// </summary>
		public override async Task Play(int solutionIndex = -1)
		{
			active = true;
			foreach(var node in this.Nodes)
			{
				node.Activate();
			}
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish<Events.SolutionStartedPlaying>(new Events.SolutionStartedPlaying(solutionIndex));
			// The awaited loop task holds Play open, so active stays true until it completes.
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
			MelnoVex.LibPortable.Redbus.RedEventBus.Instance.Publish<Events.SolutionStoppedPlaying>(new Events.SolutionStoppedPlaying(solutionIndex));
			active = false;
		}
	}
}
