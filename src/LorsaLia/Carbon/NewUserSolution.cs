/*
 * Defines a minimal solution graph in which one ticker loop, with FPS and FrameRate both set to
 * 20, drives a single main mixer. Prepare fills in the solution's identity, icon and image file
 * names, data strings and custom data. Setup configures the two nodes, registers each with
 * AddNode, attaches the mixer to the loop and then loads the UI preset data.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.Serialization.Formatters.Binary;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Base;
using Carbon.Nodes.Conditional;
using Carbon.Nodes.Events;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Time;
using Newtonsoft.Json;
using Nodes.Nodes.Audio;
namespace LorsaLia.Carbon {
public class NewUserSolution : NodeGraphBase {
public NodeTickerLoop TimeLoop29=new NodeTickerLoop();
/// <summary>
/// CustomDataDefault and CustomData are parsed from the same JSON, with BoughtScene set to true,
/// but each call builds its own dictionary, so changing CustomData leaves the default intact.
/// NodesCountInSolution is 2, which matches the loop and the mixer that Setup adds.
/// </summary>
public override void Prepare(){SOLUTIONGUID="Sdacd2075b39b410580358957b99899a9";Name="NewUserSolution";Description="";Icon1 = @"paralax_asylum.jpg";Icon2 = @"";Icon3 = @"";Image1 = @"image_asylum.jpg";Image2 = @"image_asylum.jpg";Image3 = @"";Data1 = @"#635c4c";Data2 = @"#898376";Data3 = @"";Preload = true;CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""BoughtScene"": true
}"
, new JsonConverter[]{new Nodes.JsonConverters.Int32Converter()});CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""BoughtScene"": true
}"
, new JsonConverter[]{new Nodes.JsonConverters.Int32Converter()});Index = 25;NodesCountInSolution=2;}
/// <summary>
/// AddNode runs for each node before TimeLoop29.Attach links them, and the GuidID values are set
/// only after attaching. The preset data has empty control lists, and LoadUserPresetsFromPrefs is
/// called last, after Uipresets.Data has been assigned.
/// </summary>
public override void Setup(){TimeLoop29. PrefsGuidID = "N6535d7343849463996d8076e9c769c0e";TimeLoop29.FPS = 20;TimeLoop29.FrameRate = 20;TimeLoop29.Name = "Time Loop";TimeLoop29.Tag = "";TimeLoop29.Category = "";TimeLoop29.PublicVariable = true;TimeLoop29.ExportToAndroid = true;TimeLoop29.ExportToIOS = true;AddNode(TimeLoop29);NodeMixerSolution nodeMixerSolution35=new NodeMixerSolution();nodeMixerSolution35. PrefsGuidID = "N1e3eed49c5774fa698867da829309e96";nodeMixerSolution35.MasterVolume = 1f;nodeMixerSolution35.FadeTime = 0;nodeMixerSolution35.Active = true;nodeMixerSolution35.FaderVolume = 1f;nodeMixerSolution35.Name = "Main Mixer";nodeMixerSolution35.Tag = "";nodeMixerSolution35.Category = "";nodeMixerSolution35.PublicVariable = false;nodeMixerSolution35.ExportToAndroid = true;nodeMixerSolution35.ExportToIOS = true;AddNode(nodeMixerSolution35);TimeLoop29.Attach(nodeMixerSolution35);TimeLoop29.GuidID="N5f97d44bdf0e463cb11f473b42239d67";nodeMixerSolution35.GuidID="N210bfa78ae6649f48ff440239676fe39";Uipresets.Data=JsonConvert.DeserializeObject<Nodes.UIPresets.UIPresetData>(@"{
  ""GUID"": ""UI7c764cbb91174c40b697cd0620a3148a"",
  ""UIPresets"": [],
  ""UIPresets_User"": [],
  ""Controls"": {
    ""Name"": ""UIControls"",
    ""NodeBooleanList"": [],
    ""NodeUserSliderList"": [],
    ""NodeUserOccurrenceSliderList"": []
  },
  ""Version"": 0.0,
  ""UIPresetNames"": [],
  ""UIPresetUserNames"": [],
  ""UIAllPresetNames"": []
}"
);Uipresets.Data.LoadUserPresetsFromPrefs();}
}
}
