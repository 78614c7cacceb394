/*
 * Builds and runs a Hue light show that cycles a fixed 16-color palette. Setup creates a ticker
 * loop, a light platform, a mood palette and a palette node, and registers each with AddNode. It
 * then attaches the platform and the mood palette to the loop and links the palette's Colors into
 * the mood palette. Play activates the nodes, announces the start on the event bus and then waits
 * on the loop. Stop deactivates the nodes, halts the loop and announces the stop.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Carbon.Nodes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Color;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Nodes.Data;
using Carbon.Nodes.Nodes.HueDisco;
using Carbon.Nodes.Nodes.HueDisco.Enum;
using Carbon.Nodes.Light;
using Carbon.Nodes.Time;
using Carbon.Nodes.Visualize;
using LorsaLia.Carbon;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.Redbus;
using Carbon.Nodes.AppRuntime;
using Events;
using Carbon.Nodes.Base;
namespace LorsaLia.Carbon
{
public class EightiesDisco : NodeGraphBase
    {
        /// <summary>
        /// Kept as a field rather than a local because Play awaits it and Stop halts it after Setup
        /// has returned.
        /// </summary>
        public NodeTickerLoop TimeLoop8 = new NodeTickerLoop();
      public override void Setup()
    {
    Name  = "Eighties Disco";
    Description  = "";
    Icon1 = "theme_80s_disco";
    Icon2 = "";
    Icon3 = "";
    Image1 = "";
    Image2 = "";
    Image3 = "";
    Data1 = "Palette";
    Data2 = "-4995";
    Data3 = ""; 
    // Both rate properties get the same 20, so they agree.
    TimeLoop8.FPS = 20; 
    TimeLoop8.FrameRate = 20; 
    TimeLoop8.Name = "Time Loop"; 
    TimeLoop8.Tag = ""; 
    TimeLoop8.Category = ""; 
    TimeLoop8.PublicVariable = true; 
    TimeLoop8.ExportToAndroid = true;
    TimeLoop8.ExportToIOS = true;
    AddNode(TimeLoop8);
    var NodeLightPlatform1 = new NodeLightPlatform();
    NodeLightPlatform1.Platform = LightCmdFactory.ApiPlatform.Hue;
    NodeLightPlatform1.Name = "Light Platform"; 
    NodeLightPlatform1.Tag = ""; 
    NodeLightPlatform1.Category = ""; 
    NodeLightPlatform1.PublicVariable = false; 
    NodeLightPlatform1.ExportToAndroid = true;
    NodeLightPlatform1.ExportToIOS = true;
    AddNode( NodeLightPlatform1);
    // The mood palette uses Snap transitions, a CycleTime of 5, S and B at 1f and PickRandom off,
    // and it receives its Colors through the link made at the end of Setup.
    var MoodPalette6 = new NodeMoodPalette();
    MoodPalette6.PickRandom = false;
    MoodPalette6.Active = true;
    MoodPalette6.Priority = 0;
    MoodPalette6.B = 1f;
    MoodPalette6.S = 1f;
    MoodPalette6.SameColorMode = SameColorEnum.Sometimes;
    MoodPalette6.TransitionMode = TransitionTypeEnum.Snap;
    MoodPalette6.CycleTime = 5;
    MoodPalette6.Name = "Mood Palette"; 
    MoodPalette6.Tag = "Player"; 
    MoodPalette6.Category = ""; 
    MoodPalette6.PublicVariable = false; 
    MoodPalette6.ExportToAndroid = true;
    MoodPalette6.ExportToIOS = true;
    AddNode(MoodPalette6);
    var Palette1 = new NodePalette();
    // ColorsIn and Colors each come from their own identical 16-entry JSON literal, so they start
    // as two separate lists with equal contents. Changing the palette means editing both literals
    // the same way.
    Palette1.ColorsIn =      Newtonsoft.Json.JsonConvert.DeserializeObject<List<Int32>>(@"[
  -7913216,
  -487936,
  -9109499,
  -3470592,
  -8781696,
  -1244948,
  -9830238,
  -7929647,
  -16056159,
  -16774434,
  -16758913,
  -16741170,
  -16028416,
  -15946496,
  -8688896,
  -2114560
]");
    Palette1.Colors =      Newtonsoft.Json.JsonConvert.DeserializeObject<List<Int32>>(@"[
  -7913216,
  -487936,
  -9109499,
  -3470592,
  -8781696,
  -1244948,
  -9830238,
  -7929647,
  -16056159,
  -16774434,
  -16758913,
  -16741170,
  -16028416,
  -15946496,
  -8688896,
  -2114560
]");
    Palette1.Name = "80s Disco"; 
    Palette1.Tag = ""; 
    Palette1.Category = ""; 
    Palette1.PublicVariable = false; 
    Palette1.ExportToAndroid = true;
    Palette1.ExportToIOS = true;
    AddNode(Palette1);
    // Only the light platform and the mood palette are attached to the loop. The palette node
    // stays outside it and feeds the mood palette through the link below.
    TimeLoop8.Attach(NodeLightPlatform1);
    TimeLoop8.Attach(MoodPalette6);
    // Connects Palette1's Colors property to MoodPalette6's Colors property by name; the returned
    // link is held only in a local.
    var cL7 = new OneWayLink( Palette1, "Colors", MoodPalette6, "Colors",true);
     // Fixed GuidID strings give each node the same identity every time Setup runs.
     TimeLoop8.GuidID = ("Nfb9fb2f2_832e_4783_833b_f30be56cf80c");
NodeLightPlatform1.GuidID = ("Nbc2bf922_efbe_401c_8174_026d0f9d58bf");
MoodPalette6.GuidID = ("Na3c3e53f_0b2d_4c5f_bf0c_14304966cc24");
Palette1.GuidID = ("Nd181b2ca_9eac_47b6_8aca_dd5581a7e957");
      }
/// <summary>
/// Sets active, activates each node and publishes SolutionStartedPlaying with the caller's
/// solutionIndex (-1 by default), then awaits the loop. active returns to false only once the task
/// from Start completes.
/// </summary>
public override async Task Play(int solutionIndex = -1)
    {
      active = true;
      
        foreach (INode node in Nodes)
        {
            node.Activate(); 
        }
       
      RedEventBus.Instance.Publish(new SolutionStartedPlaying(solutionIndex));
          await TimeLoop8.Start();          
          active = false;       
    }
    /// <summary>
    /// Undoes Play in this order: nodes are deactivated before the loop is stopped, active is
    /// cleared, and SolutionStoppedPlaying is published last with the same solutionIndex.
    /// </summary>
    public override void Stop(int solutionIndex = -1)
    {       
         foreach (INode node in Nodes)
        {
             node.DeActivate();
        }
        TimeLoop8.Stop();
      active = false;        
      RedEventBus.Instance.Publish(new SolutionStoppedPlaying(solutionIndex));
    }
}
}
