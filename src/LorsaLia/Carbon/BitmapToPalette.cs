/*
 * Defines a playable graph with a 20 FPS ticker loop and one bitmap-to-palette node. That node has
 * an empty color list and MaxColors set to 8. It is neither attached to the loop nor linked to
 * another node. Play activates every node, publishes a started event and awaits the loop. Stop
 * deactivates the nodes, stops the loop and publishes a stopped event.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Carbon.Nodes.Base;
using Carbon.Nodes.Generators;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Time;
using Carbon.Nodes.Visualize;
using Carbon.Nodes.Events;
using Carbon.Nodes.Color;
using Carbon.Nodes.Light;
using Carbon.Nodes.Nodes.HueDisco;
using Carbon.Nodes.AppRuntime;
using MelnoVex.LibPortable.Redbus;



namespace LorsaLia.Carbon
{
public class BitmapToPalette : NodeGraphBase
{
public override void Setup()
{
Name = "BitmapToPalette";
Description = "";
Icon1 = "";
Icon2 = "";
Icon3 = "";
Image1 = "";
Image2 = "";
Image3 = "";
Data1 = "";
Data2 = "";
Data3 = "";



TimeLoop14.FPS = 20;
TimeLoop14.FrameRate = 20;
TimeLoop14.Name = "Time Loop";
TimeLoop14.Tag = "";
TimeLoop14.Category = "";
TimeLoop14.PublicVariable = true;
TimeLoop14.ExportToAndroid = true;
TimeLoop14.ExportToIOS = true;
AddNode(TimeLoop14);



var bp_1 = new NodeBitmapToPalette
 {
Colors = Newtonsoft.Json.JsonConvert.DeserializeObject<List<int>>("[]")
,MaxColors = 8};
bp_1.Name = "Image2Palette";
bp_1.Tag = "";
bp_1.Category = "";
bp_1.PublicVariable = false;
bp_1.ExportToAndroid = true;
bp_1.ExportToIOS = true;
AddNode(bp_1);






TimeLoop14.GuidID = "N9577ac50_0238_4c95_9b35_2b44da2a8dde";
bp_1.GuidID = "N3e5838df_4d77_4d8c_a0fe_1270b523863e";
}


public NodeTickerLoop TimeLoop14 = new NodeTickerLoop();

public async override Task Play(int solutionIndex = -1)
{
active = true;



foreach (var node in Nodes)
node.Activate();



RedEventBus.Instance.Publish(new Events.SolutionStartedPlaying(solutionIndex));

// The active flag is reset only after the loop's Start task finishes.
await TimeLoop14.Start();
active = false;
}

public override void Stop(int solutionIndex = -1)
{


foreach (var node in Nodes)
node.DeActivate();

TimeLoop14.Stop();
active = false;
RedEventBus.Instance.Publish(new Events.SolutionStoppedPlaying(solutionIndex));

}


}
}
