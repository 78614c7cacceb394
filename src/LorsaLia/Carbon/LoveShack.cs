/*
 * Defines a Hue light show that cycles a six-color palette. Setup builds the same four-node shape:
 * ticker loop, light platform, mood palette and palette source. It attaches the platform and the
 * mood palette to the loop and links the palette's Colors into the mood palette. Play activates
 * every registered node, publishes a start event and awaits the loop. Stop reverses that and
 * publishes a stop event.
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
public class LoveShack : NodeGraphBase
    {
        /// <summary>
        /// A public field, so Play and Stop can reach the loop that Setup configured.
        /// </summary>
        public NodeTickerLoop TimeLoop4 = new NodeTickerLoop();
      public override void Setup()
    {
    Name  = "Love Shack";
    Description  = "";
    Icon1 = "theme_love_shack";
    Icon2 = "";
    Icon3 = "";
    Image1 = "";
    Image2 = "";
    Image3 = "";
    Data1 = "Palette";
    Data2 = "-4600";
    Data3 = ""; 
    // FPS and FrameRate are both set to 20.
    TimeLoop4.FPS = 20; 
    TimeLoop4.FrameRate = 20; 
    TimeLoop4.Name = "Time Loop"; 
    TimeLoop4.Tag = ""; 
    TimeLoop4.Category = ""; 
    TimeLoop4.PublicVariable = true; 
    TimeLoop4.ExportToAndroid = true;
    TimeLoop4.ExportToIOS = true;
    AddNode(TimeLoop4);
    var NodeLightPlatform1 = new NodeLightPlatform();
    NodeLightPlatform1.Platform = LightCmdFactory.ApiPlatform.Hue;
    NodeLightPlatform1.Name = "Light Platform"; 
    NodeLightPlatform1.Tag = ""; 
    NodeLightPlatform1.Category = ""; 
    NodeLightPlatform1.PublicVariable = false; 
    NodeLightPlatform1.ExportToAndroid = true;
    NodeLightPlatform1.ExportToIOS = true;
    AddNode( NodeLightPlatform1);
    // With PickRandom false and SameColorMode Sometimes, these settings fix how the mood palette
    // steps through the colors it gets over the link. Snap transitions are used with a CycleTime
    // of 5.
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
    // Two separate six-entry lists with the same contents are deserialized, one for ColorsIn and
    // one for Colors. Edits to the palette must keep both literals in step.
    Palette1.ColorsIn =      Newtonsoft.Json.JsonConvert.DeserializeObject<List<Int32>>(@"[
  -1245165,
  -5046234,
  -2228188,
  -1245070,
  -53788,
  -4390692
]");
    Palette1.Colors =      Newtonsoft.Json.JsonConvert.DeserializeObject<List<Int32>>(@"[
  -1245165,
  -5046234,
  -2228188,
  -1245070,
  -53788,
  -4390692
]");
    Palette1.Name = "Love Shack"; 
    Palette1.Tag = ""; 
    Palette1.Category = ""; 
    Palette1.PublicVariable = false; 
    Palette1.ExportToAndroid = true;
    Palette1.ExportToIOS = true;
    AddNode(Palette1);
    // The palette node is not attached to the loop; its colors reach MoodPalette6 only through the
    // OneWayLink below.
    TimeLoop4.Attach(NodeLightPlatform1);
    TimeLoop4.Attach(MoodPalette6);
    // Binds the palette's Colors to the mood palette's Colors by property name.
    var cL7 = new OneWayLink( Palette1, "Colors", MoodPalette6, "Colors",true);
     // Constant GuidID strings keep node identities stable across runs of Setup.
     TimeLoop4.GuidID = ("N75abab2c_30b5_4be8_ade3_1e2938029185");
NodeLightPlatform1.GuidID = ("N41e0f75b_95da_4356_a063_7c9de09a4f70");
MoodPalette6.GuidID = ("N4722fe41_6fbe_4e5d_827f_625fdfbc1a0b");
Palette1.GuidID = ("N0d66f3ef_6bbb_483f_b0c9_003eb21bd247");
      }
/// <summary>
/// Every node is activated before the start event is published and before the loop starts. The
/// method does not return until the loop's Start task finishes, and then it clears active.
/// </summary>
public override async Task Play(int solutionIndex = -1)
    {
      active = true;
      
        foreach (INode node in Nodes)
        {
            node.Activate(); 
        }
       
      RedEventBus.Instance.Publish(new SolutionStartedPlaying(solutionIndex));
          // Awaiting here keeps Play pending for the whole show; control returns only after the
          // loop's task ends.
          await TimeLoop4.Start();          
          active = false;       
    }
    /// <summary>
    /// Stop deactivates the nodes, stops the loop, clears active and then publishes
    /// SolutionStoppedPlaying with the given solutionIndex.
    /// </summary>
    public override void Stop(int solutionIndex = -1)
    {       
         foreach (INode node in Nodes)
        {
             node.DeActivate();
        }
        TimeLoop4.Stop();
      active = false;        
      RedEventBus.Instance.Publish(new SolutionStoppedPlaying(solutionIndex));
    }
}
}
