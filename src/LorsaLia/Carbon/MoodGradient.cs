/*
 * Runs a Hue light show driven by a mood gradient instead of a color list. Setup configures a
 * ticker loop, a light platform, the gradient node, a value-over-time visualizer and a settings
 * container. The loop ticks the platform, the gradient and the visualizer, and the gradient's
 * MoodProgress is linked into the visualizer's In. Play activates the nodes, publishes a start
 * event and awaits the loop; Stop deactivates them and stops the loop.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Carbon.Nodes;
using Carbon.Nodes.Base;
using Carbon.Nodes.CompoundData;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Nodes.Data;
using Carbon.Nodes.Nodes.HueDisco;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using Carbon.Nodes.Light;
using Carbon.Nodes.Time;
using Carbon.Nodes.Visualize;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.Redbus;
using Carbon.Nodes.AppRuntime;
using Events;
using Carbon.Nodes.Base;
namespace LorsaLia.Carbon
{
public class MoodGradient : NodeGraphBase
    {
        /// <summary>
        /// The loop and the gradient are fields, so both stay reachable from outside the graph
        /// after Setup.
        /// </summary>
        public NodeTickerLoop TimeLoop4 = new NodeTickerLoop();
        public NodeModeGradient MoodGradient1 = new NodeModeGradient();
      public override void Setup()
    {
    Name  = "MoodGradient";
    Description  = "";
    Icon1 = "";
    Icon2 = "";
    Icon3 = "";
    Image1 = "";
    Image2 = "";
    Image3 = "";
    Data1 = "Gradient";
    Data2 = "";
    Data3 = ""; 
    // Only FrameRate is set on this loop, to 20.
    TimeLoop4.FrameRate = 20; 
    TimeLoop4.Name = "Time Loop"; 
    TimeLoop4.Tag = ""; 
    TimeLoop4.Category = ""; 
    TimeLoop4.PublicVariable = true; 
    AddNode(TimeLoop4);
    var NodeLightPlatform1 = new NodeLightPlatform();
    NodeLightPlatform1.Platform = LightCmdFactory.ApiPlatform.Hue;
    NodeLightPlatform1.Name = "Light Platform"; 
    NodeLightPlatform1.Tag = ""; 
    NodeLightPlatform1.Category = ""; 
    NodeLightPlatform1.PublicVariable = false; 
    AddNode( NodeLightPlatform1);
    MoodGradient1.Active = true;
    MoodGradient1.Priority = 0;
    // The hue range is read from a JSON literal as a RangeFloatValue with Min 0.0 and Max 360.0.
    MoodGradient1.ColorRangeHue =      Newtonsoft.Json.JsonConvert.DeserializeObject<RangeFloatValue>(@"{
  ""Min"": 0.0,
  ""Max"": 360.0
}");
    MoodGradient1.B = 1f;
    MoodGradient1.S = 1f;
    MoodGradient1.SameColorMode = SameColorEnum.Sometimes;
    // Normal transition mode is used here, with a CycleTime of 5 and Complementary off.
    MoodGradient1.TransitionMode = TransitionTypeEnum.Normal;
    MoodGradient1.CycleTime = 5;
    MoodGradient1.Complementary = false;
    MoodGradient1.Name = "Mood Gradient"; 
    MoodGradient1.Tag = "Player"; 
    MoodGradient1.Category = "Gradient"; 
    MoodGradient1.PublicVariable = true; 
    AddNode(MoodGradient1);
    // The visualizer plots its In value over a TimeRange of 1, with display bounds from 0 to 1 and
    // no text value drawn.
    var NodeValueOverTime1 = new NodeValueOverTime();
    NodeValueOverTime1.DisplayMaxValue = 1d;
    NodeValueOverTime1.DrawTextValue = false;
    NodeValueOverTime1.DisplayMinValue = 0d;
    NodeValueOverTime1.TimeRange = 1d;
    NodeValueOverTime1.Name = "Visualize Value"; 
    NodeValueOverTime1.Tag = ""; 
    NodeValueOverTime1.Category = ""; 
    NodeValueOverTime1.PublicVariable = false; 
    AddNode(NodeValueOverTime1);
    // The settings container stores MoodType "Gradient" in its CustomData, matching the Data1
    // value set above.
    var NodeExpandableDataContainer1 = new NodeExpandableDataContainer();
    NodeExpandableDataContainer1.CustomData =      Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<String, Object>>(@"{
  ""MoodType"": ""Gradient""
}");
    NodeExpandableDataContainer1.Name = "Settings"; 
    NodeExpandableDataContainer1.Tag = ""; 
    NodeExpandableDataContainer1.Category = ""; 
    NodeExpandableDataContainer1.PublicVariable = false; 
    AddNode(NodeExpandableDataContainer1);
    // Three nodes are attached to the loop; the settings container is only added to the graph.
    TimeLoop4.Attach(NodeLightPlatform1);
    TimeLoop4.Attach(MoodGradient1);
    TimeLoop4.Attach(NodeValueOverTime1);
    // Feeds the gradient's MoodProgress property into the visualizer's In property by name.
    var cL7 = new OneWayLink( MoodGradient1, "MoodProgress", NodeValueOverTime1, "In",true);
      }
/// <summary>
/// Marks the graph active, activates each node and publishes SolutionStartedPlaying. It then awaits
/// the loop and clears active when the loop's task completes.
/// </summary>
public override async Task Play(int solutionIndex = -1)
    {
      active = true;
      
        foreach (INode node in Nodes)
        {
            node.Activate(); 
        }
       
      RedEventBus.Instance.Publish(new SolutionStartedPlaying(solutionIndex));
          await TimeLoop4.Start();          
          active = false;       
    }
    /// <summary>
    /// Here SolutionStoppedPlaying is published before active is cleared, after all nodes are
    /// deactivated and the loop is stopped.
    /// </summary>
    public override void Stop(int solutionIndex = -1)
    {       
         foreach (INode node in Nodes)
        {
             node.DeActivate();
        }
        TimeLoop4.Stop();
        RedEventBus.Instance.Publish(new SolutionStoppedPlaying(solutionIndex));
      active = false;        
    }
}
}
