/*
 * Builds a graph of four nodes plus a 20 FPS ticker loop, and starts and stops it as one solution.
 * The loop has a Hue light platform, a beats node and a noise node attached. The noise node's
 * output drives the beats node's H input, and the beats node's Message feeds a print node. Setup
 * must run before Play, because Play and Stop act on whatever nodes AddNode registered.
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
public class Beat : NodeGraphBase
{
public override void Setup()
{
Name = "Beat";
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



// FPS and FrameRate are both set to the same value, 20, on the loop that the three nodes attached
// below are registered with.
TimeLoop12.FPS = 20;
TimeLoop12.FrameRate = 20;
TimeLoop12.Name = "Time Loop";
TimeLoop12.Tag = "";
TimeLoop12.Category = "";
TimeLoop12.PublicVariable = true;
TimeLoop12.ExportToAndroid = true;
TimeLoop12.ExportToIOS = true;
AddNode(TimeLoop12);



var nlp_1 = new NodeLightPlatform
 {
Platform = MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform.Hue};
nlp_1.Name = "Light Platform";
nlp_1.Tag = "";
nlp_1.Category = "";
nlp_1.PublicVariable = false;
nlp_1.ExportToAndroid = true;
nlp_1.ExportToIOS = true;
AddNode(nlp_1);
var mb_2 = new NodeBeats
 {
Active = true
,PickRandom = false
,UsePalette = false
,Colors = Newtonsoft.Json.JsonConvert.DeserializeObject<List<int>>("[]")
,CustomColor = -65536
,NewColor = -16774401
,HueMin = 0f
,HueMax = 1f
,S = 1f
,BeatMode = global::Carbon.Nodes.Nodes.HueDisco.Enum.BeatTypes.Theme
,Priority = 10};
mb_2.Name = "BPM Beats";
mb_2.Tag = "";
mb_2.Category = "";
mb_2.PublicVariable = false;
mb_2.ExportToAndroid = true;
mb_2.ExportToIOS = true;
AddNode(mb_2);
var nprint_1 = new NodePrintValue
 {
inInt = 0
,inFloat = 0f
,inDouble = 0d};
nprint_1.Name = "Print Value";
nprint_1.Tag = "";
nprint_1.Category = "";
nprint_1.PublicVariable = false;
nprint_1.ExportToAndroid = true;
nprint_1.ExportToIOS = true;
AddNode(nprint_1);
var nnz_7 = new NodeNoiseTime
 {
Mult = 1f};
nnz_7.Name = "Noise Time";
nnz_7.Tag = "";
nnz_7.Category = "";
nnz_7.PublicVariable = false;
nnz_7.ExportToAndroid = true;
nnz_7.ExportToIOS = true;
AddNode(nnz_7);



// Only three nodes are attached; the print node is fed solely through the link from the beats
// node.
TimeLoop12.Attach(nlp_1);
TimeLoop12.Attach(mb_2);
TimeLoop12.Attach(nnz_7);


// Each OneWayLink joins a named output port to a named input port: Message to inString, and Out to
// H.
var ol_1 = new OneWayLink (mb_2, "Message", nprint_1, "inString", true);
var ol_4 = new OneWayLink (nnz_7, "Out", mb_2, "H", true);
TimeLoop12.GuidID = "N1dc7afd4_c25f_44d4_838c_6f3d3e4b6f09";
nlp_1.GuidID = "N1f4aace9_527e_4402_9891_5a5a3c687c5a";
mb_2.GuidID = "Na28e8493_4f2e_4b5c_aa80_f8fee731c50d";
nprint_1.GuidID = "N8ab360ec_0952_4c2e_be9b_c5ca142513b3";
nnz_7.GuidID = "N71494e8b_db1f_411a_92e7_843a194b80c6";
}


/// <summary>
/// A field initializer creates the loop with the graph, so Setup can configure and add it.
/// </summary>
public NodeTickerLoop TimeLoop12 = new NodeTickerLoop();

public async override Task Play(int solutionIndex = -1)
{
active = true;



// Nodes are activated before the start event is published and before the loop starts.
foreach (var node in Nodes)
node.Activate();



RedEventBus.Instance.Publish(new Events.SolutionStartedPlaying(solutionIndex));

await TimeLoop12.Start();
// Runs only once the task returned by the loop's Start completes, so active stays true while that
// task is pending.
active = false;
}

public override void Stop(int solutionIndex = -1)
{


// The order is deactivate the nodes, stop the loop, then publish the stopped event with the
// caller's solutionIndex.
foreach (var node in Nodes)
node.DeActivate();

TimeLoop12.Stop();
active = false;
RedEventBus.Instance.Publish(new Events.SolutionStoppedPlaying(solutionIndex));

}


}
}
