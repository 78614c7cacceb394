/*
 * Builds and runs a Hue light show that alternates between two colors. Setup creates a ticker
 * loop, a light platform, a settings container, a mood palette and a two-color palette node, and
 * registers each with AddNode. Only the platform and the mood palette are attached to the loop;
 * the palette feeds the mood palette through a Colors link. Play activates every node, publishes a
 * start event and awaits the loop; Stop deactivates the nodes, stops the loop and publishes a stop
 * event.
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
using LorsaLia.Carbon;
using MelnoVex.LibPortable.LightCommands;
using MelnoVex.LibPortable.Redbus;
using Carbon.Nodes.AppRuntime;
using Events;
using Carbon.Nodes.Base;
namespace LorsaLia.Carbon
{
public class Police : NodeGraphBase
    {
        /// <summary>
        /// A public field, so Play can await this loop and Stop can halt it.
        /// </summary>
        public NodeTickerLoop TimeLoop9 = new NodeTickerLoop();
      public override void Setup()
    {
    Name  = "Police";
    Description  = "";
    Icon1 = "theme_police";
    Icon2 = "";
    Icon3 = "";
    Image1 = "";
    Image2 = "";
    Image3 = "";
    Data1 = "Palette";
    Data2 = "-3000";
    Data3 = ""; 
    // FPS and FrameRate are both set to 20.
    TimeLoop9.FPS = 20; 
    TimeLoop9.FrameRate = 20; 
    TimeLoop9.Name = "Time Loop"; 
    TimeLoop9.Tag = ""; 
    TimeLoop9.Category = ""; 
    TimeLoop9.PublicVariable = true; 
    TimeLoop9.ExportToAndroid = true;
    TimeLoop9.ExportToIOS = true;
    AddNode(TimeLoop9);
    var NodeLightPlatform1 = new NodeLightPlatform();
    NodeLightPlatform1.Platform = LightCmdFactory.ApiPlatform.Hue;
    NodeLightPlatform1.Name = "Light Platform"; 
    NodeLightPlatform1.Tag = ""; 
    NodeLightPlatform1.Category = ""; 
    NodeLightPlatform1.PublicVariable = false; 
    NodeLightPlatform1.ExportToAndroid = true;
    NodeLightPlatform1.ExportToIOS = true;
    AddNode( NodeLightPlatform1);
    // The settings container stores MoodType "Palette" in CustomData, the same value as Data1. It
    // is added to the graph but not attached to the loop.
    var NodeExpandableDataContainer1 = new NodeExpandableDataContainer();
    NodeExpandableDataContainer1.CustomData =      Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<String, Object>>(@"{
  ""MoodType"": ""Palette""
}");
    NodeExpandableDataContainer1.Name = "Settings"; 
    NodeExpandableDataContainer1.Tag = ""; 
    NodeExpandableDataContainer1.Category = ""; 
    NodeExpandableDataContainer1.PublicVariable = false; 
    NodeExpandableDataContainer1.ExportToAndroid = true;
    NodeExpandableDataContainer1.ExportToIOS = true;
    AddNode(NodeExpandableDataContainer1);
    // The mood palette uses Snap transitions with a CycleTime of 5, S and B at 1f, PickRandom off
    // and SameColorMode Sometimes.
    var MoodPalette2 = new NodeMoodPalette();
    MoodPalette2.PickRandom = false;
    MoodPalette2.Active = true;
    MoodPalette2.Priority = 0;
    MoodPalette2.B = 1f;
    MoodPalette2.S = 1f;
    MoodPalette2.SameColorMode = SameColorEnum.Sometimes;
    MoodPalette2.TransitionMode = TransitionTypeEnum.Snap;
    MoodPalette2.CycleTime = 5;
    MoodPalette2.Name = "Mood Palette"; 
    MoodPalette2.Tag = "Player"; 
    MoodPalette2.Category = ""; 
    MoodPalette2.PublicVariable = false; 
    MoodPalette2.ExportToAndroid = true;
    MoodPalette2.ExportToIOS = true;
    AddNode(MoodPalette2);
    var Palette1 = new NodePalette();
    // ColorsIn and Colors are parsed from two separate, identical two-entry literals, so each is
    // its own list. Both literals must change together to keep the palette consistent.
    Palette1.ColorsIn =      Newtonsoft.Json.JsonConvert.DeserializeObject<List<Int32>>(@"[
  -1245143,
  -16770832
]");
    Palette1.Colors =      Newtonsoft.Json.JsonConvert.DeserializeObject<List<Int32>>(@"[
  -1245143,
  -16770832
]");
    Palette1.Name = "Police"; 
    Palette1.Tag = ""; 
    Palette1.Category = ""; 
    Palette1.PublicVariable = false; 
    Palette1.ExportToAndroid = true;
    Palette1.ExportToIOS = true;
    AddNode(Palette1);
    // Attachment order puts the light platform before the mood palette on the loop; the palette
    // node is left unattached.
    TimeLoop9.Attach(NodeLightPlatform1);
    TimeLoop9.Attach(MoodPalette2);
    // Connects Palette1's Colors to MoodPalette2's Colors by property name; the link object is
    // kept only in a local.
    var cL7 = new OneWayLink( Palette1, "Colors", MoodPalette2, "Colors",true);
     // Each of the five nodes gets a fixed GuidID, so its identity does not change between Setup
     // calls.
     TimeLoop9.GuidID = ("Ncc52aab8_967a_4473_b7bb_50e6c041af68");
NodeLightPlatform1.GuidID = ("N570ae1c1_d50e_4be5_9153_98cda9fde09c");
NodeExpandableDataContainer1.GuidID = ("N6fca968d_5e50_4174_821c_a586acedd255");
MoodPalette2.GuidID = ("Nf2e8333d_2c32_4a53_9462_1e33ae209275");
Palette1.GuidID = ("N85e5b477_52d3_4c54_87c5_cff3f9d64004");
      }
/// <summary>
/// Activates each node before publishing SolutionStartedPlaying and starting the loop. The awaited
/// Start keeps Play pending until the loop's task ends, and only then is active cleared.
/// </summary>
public override async Task Play(int solutionIndex = -1)
    {
      active = true;
      
        foreach (INode node in Nodes)
        {
            node.Activate(); 
        }
       
      RedEventBus.Instance.Publish(new SolutionStartedPlaying(solutionIndex));
          // Control stays here for as long as the loop's task runs.
          await TimeLoop9.Start();          
          active = false;       
    }
    /// <summary>
    /// Deactivates every node, stops the loop, clears active and then publishes
    /// SolutionStoppedPlaying with the caller's solutionIndex, -1 when none is given.
    /// </summary>
    public override void Stop(int solutionIndex = -1)
    {       
         foreach (INode node in Nodes)
        {
             node.DeActivate();
        }
        TimeLoop9.Stop();
      active = false;        
      RedEventBus.Instance.Publish(new SolutionStoppedPlaying(solutionIndex));
    }
}
}
