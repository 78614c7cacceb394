/*
 * Builds a looping ambient sound scene as a node graph. Prepare fills in the scene's descriptive
 * properties and custom data. Setup creates and configures 101 nodes and registers each with
 * AddNode, then attaches the time-driven ones to a single ticker set to 20. It then wires output
 * ports to input ports with one-way links and gives every node a GuidID. Every looping audio file
 * and the automatic effect player take their volume from a user slider offset by mapped Perlin
 * noise, clamped, and multiplied by a conditional's output. Per-layer switches drive the files'
 * Active inputs, and a mute flag and a master slider drive the mixer.
 */
namespace LorsaLia.Carbon
{

/// <summary>
/// Scene graph whose nodes are created and connected entirely in Setup, while Prepare only assigns
/// properties inherited from NodeGraphBase. The nodes that outside code may need to read or change
/// are kept in the public fields at the bottom. Each field is constructed by its own initializer
/// when the object is created, so Setup configures instances that already exist instead of creating
/// them. Every other node is a local variable of Setup and is reachable afterwards only through
/// whatever AddNode and the links keep.
/// </summary>
public class SeaOfMovingIce : global::Carbon.Nodes.AppRuntime.NodeGraphBase
{
/// <summary>
/// Sets the scene's identity and display properties. Description, the three icons, the three
/// images, Data1 and Data2 are all assigned explicitly here rather than left as they are. Data3
/// holds "Master volume", the same string that Setup uses as the Tag of MuteAll11 and
/// MasterVolume11, the two controls that drive the mixer. Preload is set false.
/// </summary>
public override void Prepare() {
SOLUTIONGUID = "Sbb8f01e646e24967843195c7d831b8bf";
Name = "Sea of Moving Ice";
Description = "";
Icon1 = "";
Icon2 = "";
Icon3 = "";
Image1 = "";
Image2 = "";
Image3 = "";
Data1 = "";
Data2 = "";
Data3 = "Master volume";
Preload = false;
// CustomDataDefault and CustomData are parsed from the same JSON text by two separate
// DeserializeObject calls, so each property receives its own dictionary instance. Changing an
// entry in CustomData, for example setting BoughtScene to true, leaves CustomDataDefault still
// holding false. Both dictionaries start with the same two keys, BoughtScene and IAPProductID. The
// same custom Int32Converter is passed to every dictionary parse in the class.
CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\r\n  \"BoughtScene\": false,\r\n  \"IAPProductID\": \"\"\r\n}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()});
CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\r\n  \"BoughtScene\": false,\r\n  \"IAPProductID\": \"\"\r\n}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()});
// Index is fixed at 36. NodesCountInSolution is set to 101, which equals the number of AddNode
// calls Setup makes, one per node line. The two numbers stop agreeing if a node is added to or
// removed from Setup and this value is left unchanged.
Index = 36;
NodesCountInSolution = 101;
}
/// <summary>
/// Builds the whole graph in four passes. First, each node is configured and handed to AddNode.
/// Second, the nodes that change over time are attached to TimeLoop37. Third, OneWayLinks connect
/// output ports to input ports. Fourth, each node receives a GuidID, and the UI preset data is
/// loaded last. C# requires a local to be declared before it is used, so a new node must be
/// declared in the first pass, above any link that names it. Every node also gets a PrefsGuidID in
/// the first pass, and that string is separate from the GuidID assigned at the end.
/// </summary>
public override void Setup() {
    // The ticker that every time-dependent node is attached to further down: 14 Perlin generators,
    // 7 audio files, both effect players and the mixer. FPS and FrameRate are both set to 20 here.
    // PublicVariable is true, as it is for every node kept in a public field, while every node
    // held in a local of Setup has it false.
    TimeLoop37.PrefsGuidID = "N8e01d360b74447c08d7bf92a481e77e0"; TimeLoop37.FPS = 20; TimeLoop37.FrameRate = 20; TimeLoop37.Name = "Time Loop"; TimeLoop37.Tag = ""; TimeLoop37.Category = ""; TimeLoop37.PublicVariable = true; TimeLoop37.ExportToAndroid = true; TimeLoop37.ExportToIOS = true; AddNode(TimeLoop37);
    // Volume slider for the layer tagged Background, starting at 0.418017 with SaveToUserPrefs on.
    // Its Out port feeds two inputs: B of n_AddFloat_26, where it meets the mapped noise, and B of
    // n_ConditionalFloat_27, whose OutR multiplies the clamped sum. CustomData carries an Icon
    // entry. Category "Volume" groups this slider with the other per-layer volume sliders and with
    // MasterVolume11.
    UserSliderBackground9.PrefsGuidID = "Na54b0461d6634249b67c23ccc692b9e2"; UserSliderBackground9.Mult = 1F; UserSliderBackground9.Mute = false; UserSliderBackground9.UserValue = 0.418017F; UserSliderBackground9.DefaultStartValue = 0.418017F; UserSliderBackground9.SaveToUserPrefs = true; UserSliderBackground9.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\r\n  \"Icon\": \"achtergrond.png\"\r\n}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSliderBackground9.Name = "UserSlider_Background"; UserSliderBackground9.Tag = "Background"; UserSliderBackground9.Category = "Volume"; UserSliderBackground9.PublicVariable = true; UserSliderBackground9.ExportToAndroid = true; UserSliderBackground9.ExportToIOS = true; AddNode(UserSliderBackground9);
    // On/off switch for the Background layer. Its Active port is linked to the Active input of
    // n_BassAudioFile_25 and to nothing else. Both Active and ActiveDefaultValue start false, as
    // they do for RIVER1. The switches for Waves, Splashes, Polar wind, Wind and rumble all start
    // true.
    BooleanBackground.PrefsGuidID = "Nef1f6eadb93f4275badfa7d8c0402039"; BooleanBackground.Active = false; BooleanBackground.ActiveDefaultValue = false; BooleanBackground.SaveToUserPrefs = true; BooleanBackground.Name = "Boolean_Background"; BooleanBackground.Tag = "Background"; BooleanBackground.Category = ""; BooleanBackground.PublicVariable = true; BooleanBackground.ExportToAndroid = true; BooleanBackground.ExportToIOS = true; AddNode(BooleanBackground);
    // Pan mapper for the Background file. Its input range is set to 0..1 and its output range to
    // -1..1. In is fed by n_PerlinTimeBased_23, and Out goes to n_BassAudioFile_25's Panning. The
    // Polar wind and Wind pan mappers use a narrower -0.7..0.7 output range for the same job.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_17 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_17.PrefsGuidID = "N7194259ac3d3431d9990799fa344dc08"; n_MapFromToRange_17.FromMax = 1F; n_MapFromToRange_17.FromMin = 0F; n_MapFromToRange_17.ToMax = 1F; n_MapFromToRange_17.ToMin = -1F; n_MapFromToRange_17.Name = "MapFromToRange_"; n_MapFromToRange_17.Tag = ""; n_MapFromToRange_17.Category = ""; n_MapFromToRange_17.PublicVariable = false; n_MapFromToRange_17.ExportToAndroid = true; n_MapFromToRange_17.ExportToIOS = true; AddNode(n_MapFromToRange_17);
    // Pan noise source for the Background file, at frequency 5 with Mult fixed at 1. No slider is
    // linked to its Mult, unlike the volume-noise generators, whose Mult always comes from a
    // slider link. RandomOffset is true alongside the fixed Offset of 2554.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_23 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_23.PrefsGuidID = "N3a5e4da2a00d4da8bf720a883e7d04a6"; n_PerlinTimeBased_23.Frequency = 5D; n_PerlinTimeBased_23.Offset = 2554D; n_PerlinTimeBased_23.Mult = 1F; n_PerlinTimeBased_23.Repeat = -1; n_PerlinTimeBased_23.ClampTo0_1 = false; n_PerlinTimeBased_23.RandomOffset = true; n_PerlinTimeBased_23.Name = "PerlinTimeBased_"; n_PerlinTimeBased_23.Tag = ""; n_PerlinTimeBased_23.Category = ""; n_PerlinTimeBased_23.PublicVariable = false; n_PerlinTimeBased_23.ExportToAndroid = true; n_PerlinTimeBased_23.ExportToIOS = true; AddNode(n_PerlinTimeBased_23);
    // Unnamed slider (Name "UserSlider_", with empty Tag and Category). Its Out feeds the Mult
    // input of n_PerlinTimeBased_31, so it scales the Background volume noise rather than the
    // volume itself. It starts at 0.2199235, the same start value as UserSlider66 in the rumble
    // layer.
    UserSlider62.PrefsGuidID = "Nefe370645f024c94a4e9d3851e6e7e17"; UserSlider62.Mult = 1F; UserSlider62.Mute = false; UserSlider62.UserValue = 0.2199235F; UserSlider62.DefaultStartValue = 0.2199235F; UserSlider62.SaveToUserPrefs = true; UserSlider62.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSlider62.Name = "UserSlider_"; UserSlider62.Tag = ""; UserSlider62.Category = ""; UserSlider62.PublicVariable = true; UserSlider62.ExportToAndroid = true; UserSlider62.ExportToIOS = true; AddNode(UserSlider62);
    // Volume noise for the Background layer at frequency 23. Mult is not assigned here because the
    // link from UserSlider62 supplies it. Its output passes through n_MapFromToRange_32 into input
    // A of n_AddFloat_26.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_31 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_31.PrefsGuidID = "N9f78d99d06a545f9bf7ceaa9d5a8b522"; n_PerlinTimeBased_31.Frequency = 23D; n_PerlinTimeBased_31.Offset = 7589D; n_PerlinTimeBased_31.Repeat = -1; n_PerlinTimeBased_31.ClampTo0_1 = false; n_PerlinTimeBased_31.RandomOffset = true; n_PerlinTimeBased_31.Name = "PerlinTimeBased_"; n_PerlinTimeBased_31.Tag = ""; n_PerlinTimeBased_31.Category = ""; n_PerlinTimeBased_31.PublicVariable = false; n_PerlinTimeBased_31.ExportToAndroid = true; n_PerlinTimeBased_31.ExportToIOS = true; AddNode(n_PerlinTimeBased_31);
    // Maps the Background volume noise from the 0..1 input range to the -1..1 output range before
    // it reaches the adder. With ToMin at -1, the term added to the slider can be negative as well
    // as positive. Every volume-noise mapper in the graph uses these same ranges.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_32 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_32.PrefsGuidID = "N0fd40ac7db2b4c2880d3fd396bae9788"; n_MapFromToRange_32.FromMax = 1F; n_MapFromToRange_32.FromMin = 0F; n_MapFromToRange_32.ToMax = 1F; n_MapFromToRange_32.ToMin = -1F; n_MapFromToRange_32.Name = "MapFromToRange_"; n_MapFromToRange_32.Tag = ""; n_MapFromToRange_32.Category = ""; n_MapFromToRange_32.PublicVariable = false; n_MapFromToRange_32.ExportToAndroid = true; n_MapFromToRange_32.ExportToIOS = true; AddNode(n_MapFromToRange_32);
    // Background volume sum. Input A is the mapped noise and input B is UserSliderBackground9; Out
    // goes to n_ClampFloat_30. Neither input has a constant set, so both values arrive only
    // through links.
    global::Carbon.Nodes.Mathf.NodeAddFloat n_AddFloat_26 = new global::Carbon.Nodes.Mathf.NodeAddFloat(); n_AddFloat_26.PrefsGuidID = "N6ba414e02d1041c58eb4a51a30965d79"; n_AddFloat_26.Name = "AddFloat_"; n_AddFloat_26.Tag = ""; n_AddFloat_26.Category = ""; n_AddFloat_26.PublicVariable = false; n_AddFloat_26.ExportToAndroid = true; n_AddFloat_26.ExportToIOS = true; AddNode(n_AddFloat_26);
    // Bounds the Background sum with ClampMin 0 and ClampMax 1. The result becomes input A of
    // n_MultiplyFloat_31, the last stage before the file's Volume. Every volume chain in the graph
    // has one clamp with these same 0..1 bounds.
    global::Carbon.Nodes.Mathf.NodeClampFloat n_ClampFloat_30 = new global::Carbon.Nodes.Mathf.NodeClampFloat(); n_ClampFloat_30.PrefsGuidID = "N2feaee98885b47fe8ea79bd21939c09b"; n_ClampFloat_30.ClampMax = 1F; n_ClampFloat_30.ClampMin = 0F; n_ClampFloat_30.Name = "ClampFloat_"; n_ClampFloat_30.Tag = ""; n_ClampFloat_30.Category = ""; n_ClampFloat_30.PublicVariable = false; n_ClampFloat_30.ExportToAndroid = true; n_ClampFloat_30.ExportToIOS = true; AddNode(n_ClampFloat_30);
    // Conditional with A fixed at 0.01 and B linked from UserSliderBackground9. Its OutR port, not
    // an Out port, feeds input B of n_MultiplyFloat_31. The same 0.01 constant is set separately
    // on all eight conditionals in the graph, each paired with its own layer's slider, so changing
    // it here affects only the Background layer.
    global::Carbon.Nodes.Conditional.NodeConditionalFloat n_ConditionalFloat_27 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat(); n_ConditionalFloat_27.PrefsGuidID = "Na38af8ce43f44d43b0a3f178ab329661"; n_ConditionalFloat_27.A = 0.01F; n_ConditionalFloat_27.Name = "ConditionalFloat_"; n_ConditionalFloat_27.Tag = ""; n_ConditionalFloat_27.Category = ""; n_ConditionalFloat_27.PublicVariable = false; n_ConditionalFloat_27.ExportToAndroid = true; n_ConditionalFloat_27.ExportToIOS = true; AddNode(n_ConditionalFloat_27);
    // Final Background volume stage. A is the clamped sum, B is the conditional's OutR, and Out
    // goes to n_BassAudioFile_25's Volume. No constant is set on either input.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_31 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_31.PrefsGuidID = "N29a1805259b44d94b2099d2d4c090e94"; n_MultiplyFloat_31.Name = "MultiplyFloat_"; n_MultiplyFloat_31.Tag = ""; n_MultiplyFloat_31.Category = ""; n_MultiplyFloat_31.PublicVariable = false; n_MultiplyFloat_31.ExportToAndroid = true; n_MultiplyFloat_31.ExportToIOS = true; AddNode(n_MultiplyFloat_31);
    // Looping Background file background22.ogg, attached to TimeLoop37. Three links drive it:
    // Active from BooleanBackground, Panning from n_MapFromToRange_17 and Volume from
    // n_MultiplyFloat_31. FadeTime is 0 and Tempo is 1. Panning gets no constant here because a
    // link supplies it, whereas the two wave files, which have no panning link, set Panning to 0.
    global::Carbon.Nodes.Audio.NodeBassAudioFile n_BassAudioFile_25 = new global::Carbon.Nodes.Audio.NodeBassAudioFile(); n_BassAudioFile_25.PrefsGuidID = "Nd0ef83941a5c43ea8a8996acefecb635"; n_BassAudioFile_25.FadeTime = 0; n_BassAudioFile_25.Tempo = 1F; n_BassAudioFile_25.Looping = true; n_BassAudioFile_25.Filepath = "background22.ogg"; n_BassAudioFile_25.Name = "background22.ogg"; n_BassAudioFile_25.Tag = "Background"; n_BassAudioFile_25.Category = ""; n_BassAudioFile_25.PublicVariable = false; n_BassAudioFile_25.ExportToAndroid = true; n_BassAudioFile_25.ExportToIOS = true; AddNode(n_BassAudioFile_25);
    // Volume slider for the layer tagged River, starting at 0.1621557. Like the Background slider,
    // its Out feeds both input B of n_AddFloat_31 and input B of n_ConditionalFloat_28. The switch
    // for this layer is RIVER1.
    UserSliderStream9.PrefsGuidID = "N38e62de21d354fbcace6f5b72da38b6a"; UserSliderStream9.Mult = 1F; UserSliderStream9.Mute = false; UserSliderStream9.UserValue = 0.1621557F; UserSliderStream9.DefaultStartValue = 0.1621557F; UserSliderStream9.SaveToUserPrefs = true; UserSliderStream9.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\r\n  \"Icon\": \"stream.png\"\r\n}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSliderStream9.Name = "UserSlider_Stream"; UserSliderStream9.Tag = "River"; UserSliderStream9.Category = "Volume"; UserSliderStream9.PublicVariable = true; UserSliderStream9.ExportToAndroid = true; UserSliderStream9.ExportToIOS = true; AddNode(UserSliderStream9);
    // Switch for the River layer. Its Active port drives the Active input of n_BassAudioFile_28.
    // It starts false, so at its defaults the water file is off while Waves, Splashes, both winds
    // and the rumble are on.
    RIVER1.PrefsGuidID = "Nc989511179de42feb50dddf973114f81"; RIVER1.Active = false; RIVER1.ActiveDefaultValue = false; RIVER1.SaveToUserPrefs = true; RIVER1.Name = "RIVER"; RIVER1.Tag = "River"; RIVER1.Category = ""; RIVER1.PublicVariable = true; RIVER1.ExportToAndroid = true; RIVER1.ExportToIOS = true; AddNode(RIVER1);
    // Pan mapper for the River file. n_PerlinTimeBased_36 feeds In, and Out goes to
    // n_BassAudioFile_28's Panning. It uses the same 0..1 to -1..1 ranges as the Background pan
    // mapper.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_34 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_34.PrefsGuidID = "N49b3a8d2582c4fdabe57c7beb06a01d6"; n_MapFromToRange_34.FromMax = 1F; n_MapFromToRange_34.FromMin = 0F; n_MapFromToRange_34.ToMax = 1F; n_MapFromToRange_34.ToMin = -1F; n_MapFromToRange_34.Name = "From 2 Range"; n_MapFromToRange_34.Tag = ""; n_MapFromToRange_34.Category = ""; n_MapFromToRange_34.PublicVariable = false; n_MapFromToRange_34.ExportToAndroid = true; n_MapFromToRange_34.ExportToIOS = true; AddNode(n_MapFromToRange_34);
    // Looping River file water1.ogg, attached to TimeLoop37. It has links for Active, Panning and
    // Volume. Its Stream output is also linked to the Stream input of n_PitchShift_26, which makes
    // this the only audio file in the graph routed to a pitch node.
    global::Carbon.Nodes.Audio.NodeBassAudioFile n_BassAudioFile_28 = new global::Carbon.Nodes.Audio.NodeBassAudioFile(); n_BassAudioFile_28.PrefsGuidID = "N139867b5dd4e4ba7ae6776015ddd4f28"; n_BassAudioFile_28.FadeTime = 0; n_BassAudioFile_28.Tempo = 1F; n_BassAudioFile_28.Looping = true; n_BassAudioFile_28.Filepath = "water1.ogg"; n_BassAudioFile_28.Name = "water1.ogg"; n_BassAudioFile_28.Tag = "River"; n_BassAudioFile_28.Category = ""; n_BassAudioFile_28.PublicVariable = false; n_BassAudioFile_28.ExportToAndroid = true; n_BassAudioFile_28.ExportToIOS = true; AddNode(n_BassAudioFile_28);
    // Pan noise source for the River file, linked into n_MapFromToRange_34. Mult is fixed at 1 and
    // no slider feeds it.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_36 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_36.PrefsGuidID = "N22342cb7b862418fad818cf54996e2d9"; n_PerlinTimeBased_36.Frequency = 0D; n_PerlinTimeBased_36.Offset = 9438D; n_PerlinTimeBased_36.Mult = 1F; n_PerlinTimeBased_36.Repeat = -1; n_PerlinTimeBased_36.ClampTo0_1 = false; n_PerlinTimeBased_36.RandomOffset = true; n_PerlinTimeBased_36.Name = "Perlin Time"; n_PerlinTimeBased_36.Tag = ""; n_PerlinTimeBased_36.Category = ""; n_PerlinTimeBased_36.PublicVariable = false; n_PerlinTimeBased_36.ExportToAndroid = true; n_PerlinTimeBased_36.ExportToIOS = true; AddNode(n_PerlinTimeBased_36);
    // Pitch node for the River file. Its Stream input comes from n_BassAudioFile_28 and its Pitch
    // input from n_MapFromToRange_33. It is not attached to TimeLoop37, and both of its inputs
    // arrive only through links.
    Audio.NodePitchShift n_PitchShift_26 = new Audio.NodePitchShift(); n_PitchShift_26.PrefsGuidID = "Ne4970a16cd2f467d9746d0809ae5d32e"; n_PitchShift_26.Name = "Pitch"; n_PitchShift_26.Tag = ""; n_PitchShift_26.Category = ""; n_PitchShift_26.PublicVariable = false; n_PitchShift_26.ExportToAndroid = true; n_PitchShift_26.ExportToIOS = true; AddNode(n_PitchShift_26);
    // Pitch mapper with input range 0..1 and output range -5..5, the widest output range in the
    // graph. It is fed by n_PerlinTimeBased_38 and linked to the Pitch port of n_PitchShift_26.
    // Its Name "From 2 Range" is shared with several volume mappers, so names do not single out a
    // node; the PrefsGuidID and GuidID strings differ for each node.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_33 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_33.PrefsGuidID = "N113420f0f6e141c58ba25602966418e6"; n_MapFromToRange_33.FromMax = 1F; n_MapFromToRange_33.FromMin = 0F; n_MapFromToRange_33.ToMax = 5F; n_MapFromToRange_33.ToMin = -5F; n_MapFromToRange_33.Name = "From 2 Range"; n_MapFromToRange_33.Tag = ""; n_MapFromToRange_33.Category = ""; n_MapFromToRange_33.PublicVariable = false; n_MapFromToRange_33.ExportToAndroid = true; n_MapFromToRange_33.ExportToIOS = true; AddNode(n_MapFromToRange_33);
    // Pitch noise at frequency 7 with Mult fixed at 1. Its only consumer is n_MapFromToRange_33.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_38 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_38.PrefsGuidID = "N586d2bc8a901460cad2173a3336e1949"; n_PerlinTimeBased_38.Frequency = 7D; n_PerlinTimeBased_38.Offset = 47150D; n_PerlinTimeBased_38.Mult = 1F; n_PerlinTimeBased_38.Repeat = -1; n_PerlinTimeBased_38.ClampTo0_1 = false; n_PerlinTimeBased_38.RandomOffset = true; n_PerlinTimeBased_38.Name = "Perlin Time"; n_PerlinTimeBased_38.Tag = ""; n_PerlinTimeBased_38.Category = ""; n_PerlinTimeBased_38.PublicVariable = false; n_PerlinTimeBased_38.ExportToAndroid = true; n_PerlinTimeBased_38.ExportToIOS = true; AddNode(n_PerlinTimeBased_38);
    // Slider named "Variation" that scales the River volume noise by feeding the Mult input of
    // n_PerlinTimeBased_45. It starts at 0.164384. Variation174 and Variation175 play the same
    // role for the two wave files.
    Variation173.PrefsGuidID = "N9ebeac9cd7e84e99a8a2e285ade84f19"; Variation173.Mult = 1F; Variation173.Mute = false; Variation173.UserValue = 0.164384F; Variation173.DefaultStartValue = 0.164384F; Variation173.SaveToUserPrefs = true; Variation173.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); Variation173.Name = "Variation"; Variation173.Tag = ""; Variation173.Category = ""; Variation173.PublicVariable = true; Variation173.ExportToAndroid = true; Variation173.ExportToIOS = true; AddNode(Variation173);
    // River volume noise at frequency 5. Mult is supplied by Variation173, and the output goes to
    // n_MapFromToRange_30.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_45 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_45.PrefsGuidID = "N42303de93ea54d1dbc9c0a58b6355ba6"; n_PerlinTimeBased_45.Frequency = 5D; n_PerlinTimeBased_45.Offset = 37740D; n_PerlinTimeBased_45.Repeat = -1; n_PerlinTimeBased_45.ClampTo0_1 = false; n_PerlinTimeBased_45.RandomOffset = true; n_PerlinTimeBased_45.Name = "Perlin Time"; n_PerlinTimeBased_45.Tag = ""; n_PerlinTimeBased_45.Category = ""; n_PerlinTimeBased_45.PublicVariable = false; n_PerlinTimeBased_45.ExportToAndroid = true; n_PerlinTimeBased_45.ExportToIOS = true; AddNode(n_PerlinTimeBased_45);
    // Maps the River volume noise to -1..1 and feeds input A of n_AddFloat_31, where the stream
    // slider supplies B.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_30 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_30.PrefsGuidID = "N26a733c60fc14593b73e49253bf44f66"; n_MapFromToRange_30.FromMax = 1F; n_MapFromToRange_30.FromMin = 0F; n_MapFromToRange_30.ToMax = 1F; n_MapFromToRange_30.ToMin = -1F; n_MapFromToRange_30.Name = "From 2 Range"; n_MapFromToRange_30.Tag = ""; n_MapFromToRange_30.Category = ""; n_MapFromToRange_30.PublicVariable = false; n_MapFromToRange_30.ExportToAndroid = true; n_MapFromToRange_30.ExportToIOS = true; AddNode(n_MapFromToRange_30);
    // River volume sum: A comes from n_MapFromToRange_30, B from UserSliderStream9, and Out goes
    // to n_ClampFloat_28. The Name "VolinB" is reused by this adder, by its conditional, and by
    // the matching Waves and Splashes nodes.
    global::Carbon.Nodes.Mathf.NodeAddFloat n_AddFloat_31 = new global::Carbon.Nodes.Mathf.NodeAddFloat(); n_AddFloat_31.PrefsGuidID = "N9a364bb863aa484aabe668fc6bed0c72"; n_AddFloat_31.Name = "VolinB"; n_AddFloat_31.Tag = ""; n_AddFloat_31.Category = ""; n_AddFloat_31.PublicVariable = false; n_AddFloat_31.ExportToAndroid = true; n_AddFloat_31.ExportToIOS = true; AddNode(n_AddFloat_31);
    // Bounds the River sum to 0..1 and passes the result to input A of n_MultiplyFloat_32.
    global::Carbon.Nodes.Mathf.NodeClampFloat n_ClampFloat_28 = new global::Carbon.Nodes.Mathf.NodeClampFloat(); n_ClampFloat_28.PrefsGuidID = "Nbe154934961747319ad047895aef826b"; n_ClampFloat_28.ClampMax = 1F; n_ClampFloat_28.ClampMin = 0F; n_ClampFloat_28.Name = "= Clamp"; n_ClampFloat_28.Tag = ""; n_ClampFloat_28.Category = ""; n_ClampFloat_28.PublicVariable = false; n_ClampFloat_28.ExportToAndroid = true; n_ClampFloat_28.ExportToIOS = true; AddNode(n_ClampFloat_28);
    // River conditional: A is 0.01, B is linked from UserSliderStream9, and OutR feeds input B of
    // n_MultiplyFloat_32.
    global::Carbon.Nodes.Conditional.NodeConditionalFloat n_ConditionalFloat_28 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat(); n_ConditionalFloat_28.PrefsGuidID = "N2424a8f12ab3473c8ab5f911e80bd5ad"; n_ConditionalFloat_28.A = 0.01F; n_ConditionalFloat_28.Name = "VolinB"; n_ConditionalFloat_28.Tag = ""; n_ConditionalFloat_28.Category = ""; n_ConditionalFloat_28.PublicVariable = false; n_ConditionalFloat_28.ExportToAndroid = true; n_ConditionalFloat_28.ExportToIOS = true; AddNode(n_ConditionalFloat_28);
    // River volume output, named "VolOut". It combines the clamped sum with the conditional's OutR
    // and is linked to n_BassAudioFile_28's Volume.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_32 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_32.PrefsGuidID = "N2728ce31189f40d1a72721e6ff0b76d8"; n_MultiplyFloat_32.Name = "VolOut"; n_MultiplyFloat_32.Tag = ""; n_MultiplyFloat_32.Category = ""; n_MultiplyFloat_32.PublicVariable = false; n_MultiplyFloat_32.ExportToAndroid = true; n_MultiplyFloat_32.ExportToIOS = true; AddNode(n_MultiplyFloat_32);
    // A single volume slider for both wave files, starting at 0.6576164. Its Out is linked to four
    // inputs: B of n_AddFloat_34 and B of n_ConditionalFloat_31 for waves2.ogg, and B of
    // n_AddFloat_35 and B of n_ConditionalFloat_32 for waves7.ogg. Moving it changes both files'
    // chains together, while Variation174 and Variation175 scale each file's noise separately.
    UserSliderWaves5.PrefsGuidID = "N2c941be8148042caa69a0369fb17cc65"; UserSliderWaves5.Mult = 1F; UserSliderWaves5.Mute = false; UserSliderWaves5.UserValue = 0.6576164F; UserSliderWaves5.DefaultStartValue = 0.6576164F; UserSliderWaves5.SaveToUserPrefs = true; UserSliderWaves5.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\r\n  \"Icon\": \"waves.png\"\r\n}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSliderWaves5.Name = "UserSlider_Waves"; UserSliderWaves5.Tag = "Waves"; UserSliderWaves5.Category = "Volume"; UserSliderWaves5.PublicVariable = true; UserSliderWaves5.ExportToAndroid = true; UserSliderWaves5.ExportToIOS = true; AddNode(UserSliderWaves5);
    // One switch for both wave files. Its Active port is linked to the Active input of
    // n_BassAudioFile_33 and of n_BassAudioFile_34. It starts true.
    BooleanWaves.PrefsGuidID = "N0f849ac100c1450cbccce81f71e9cddb"; BooleanWaves.Active = true; BooleanWaves.ActiveDefaultValue = true; BooleanWaves.SaveToUserPrefs = true; BooleanWaves.Name = "Boolean_Waves"; BooleanWaves.Tag = "Waves"; BooleanWaves.Category = ""; BooleanWaves.PublicVariable = true; BooleanWaves.ExportToAndroid = true; BooleanWaves.ExportToIOS = true; AddNode(BooleanWaves);
    // First wave file, waves2.ogg, looping and attached to TimeLoop37. It has links for Active and
    // Volume only. With no panning link, its Panning stays at the constant 0 set here.
    global::Carbon.Nodes.Audio.NodeBassAudioFile n_BassAudioFile_33 = new global::Carbon.Nodes.Audio.NodeBassAudioFile(); n_BassAudioFile_33.PrefsGuidID = "N9ff6af3018094bc0a7a13a3c704ae152"; n_BassAudioFile_33.FadeTime = 0; n_BassAudioFile_33.Panning = 0F; n_BassAudioFile_33.Tempo = 1F; n_BassAudioFile_33.Looping = true; n_BassAudioFile_33.Filepath = "waves2.ogg"; n_BassAudioFile_33.Name = "waves2.ogg"; n_BassAudioFile_33.Tag = "Waves"; n_BassAudioFile_33.Category = ""; n_BassAudioFile_33.PublicVariable = false; n_BassAudioFile_33.ExportToAndroid = true; n_BassAudioFile_33.ExportToIOS = true; AddNode(n_BassAudioFile_33);
    // Second wave file, waves7.ogg, configured like n_BassAudioFile_33 with Panning fixed at 0.
    // Its volume comes from a separate chain that ends in n_MultiplyFloat_34.
    global::Carbon.Nodes.Audio.NodeBassAudioFile n_BassAudioFile_34 = new global::Carbon.Nodes.Audio.NodeBassAudioFile(); n_BassAudioFile_34.PrefsGuidID = "N004d0763b87b44409e0cbdeccd74f686"; n_BassAudioFile_34.FadeTime = 0; n_BassAudioFile_34.Panning = 0F; n_BassAudioFile_34.Tempo = 1F; n_BassAudioFile_34.Looping = true; n_BassAudioFile_34.Filepath = "waves7.ogg"; n_BassAudioFile_34.Name = "waves7.ogg"; n_BassAudioFile_34.Tag = "Waves"; n_BassAudioFile_34.Category = ""; n_BassAudioFile_34.PublicVariable = false; n_BassAudioFile_34.ExportToAndroid = true; n_BassAudioFile_34.ExportToIOS = true; AddNode(n_BassAudioFile_34);
    // Scales the noise for waves2.ogg by feeding the Mult input of n_PerlinTimeBased_37. It starts
    // at 0.3215503.
    Variation174.PrefsGuidID = "N24449999074543b4bbee2856586c95c1"; Variation174.Mult = 1F; Variation174.Mute = false; Variation174.UserValue = 0.3215503F; Variation174.DefaultStartValue = 0.3215503F; Variation174.SaveToUserPrefs = true; Variation174.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); Variation174.Name = "Variation"; Variation174.Tag = ""; Variation174.Category = ""; Variation174.PublicVariable = true; Variation174.ExportToAndroid = true; Variation174.ExportToIOS = true; AddNode(Variation174);
    // Volume noise for waves2.ogg at frequency 20, with output to n_MapFromToRange_35.
    // n_PerlinTimeBased_39 has the same frequency but a different Offset and its own Variation
    // slider, and it feeds the separate chain for waves7.ogg.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_37 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_37.PrefsGuidID = "Na356bb4eb3ba41539b5adf93a8f0d34d"; n_PerlinTimeBased_37.Frequency = 20D; n_PerlinTimeBased_37.Offset = 45480D; n_PerlinTimeBased_37.Repeat = -1; n_PerlinTimeBased_37.ClampTo0_1 = false; n_PerlinTimeBased_37.RandomOffset = true; n_PerlinTimeBased_37.Name = "Perlin Time"; n_PerlinTimeBased_37.Tag = ""; n_PerlinTimeBased_37.Category = ""; n_PerlinTimeBased_37.PublicVariable = false; n_PerlinTimeBased_37.ExportToAndroid = true; n_PerlinTimeBased_37.ExportToIOS = true; AddNode(n_PerlinTimeBased_37);
    // Maps the waves2.ogg volume noise to -1..1 for input A of n_AddFloat_34.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_35 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_35.PrefsGuidID = "N0918bbc69bc247ebbb9398fd8326e39b"; n_MapFromToRange_35.FromMax = 1F; n_MapFromToRange_35.FromMin = 0F; n_MapFromToRange_35.ToMax = 1F; n_MapFromToRange_35.ToMin = -1F; n_MapFromToRange_35.Name = "From 2 Range"; n_MapFromToRange_35.Tag = ""; n_MapFromToRange_35.Category = ""; n_MapFromToRange_35.PublicVariable = false; n_MapFromToRange_35.ExportToAndroid = true; n_MapFromToRange_35.ExportToIOS = true; AddNode(n_MapFromToRange_35);
    // waves2.ogg volume sum: A comes from n_MapFromToRange_35, B from the shared UserSliderWaves5,
    // and Out goes to n_ClampFloat_32.
    global::Carbon.Nodes.Mathf.NodeAddFloat n_AddFloat_34 = new global::Carbon.Nodes.Mathf.NodeAddFloat(); n_AddFloat_34.PrefsGuidID = "Naed60eeb23ba481a8c33b829837ccea9"; n_AddFloat_34.Name = "VolinB"; n_AddFloat_34.Tag = ""; n_AddFloat_34.Category = ""; n_AddFloat_34.PublicVariable = false; n_AddFloat_34.ExportToAndroid = true; n_AddFloat_34.ExportToIOS = true; AddNode(n_AddFloat_34);
    // Applies 0..1 bounds to the waves2.ogg sum. Out goes to input A of n_MultiplyFloat_33.
    global::Carbon.Nodes.Mathf.NodeClampFloat n_ClampFloat_32 = new global::Carbon.Nodes.Mathf.NodeClampFloat(); n_ClampFloat_32.PrefsGuidID = "Nb618ecc493f349baa4462b3b537968ce"; n_ClampFloat_32.ClampMax = 1F; n_ClampFloat_32.ClampMin = 0F; n_ClampFloat_32.Name = "= Clamp"; n_ClampFloat_32.Tag = ""; n_ClampFloat_32.Category = ""; n_ClampFloat_32.PublicVariable = false; n_ClampFloat_32.ExportToAndroid = true; n_ClampFloat_32.ExportToIOS = true; AddNode(n_ClampFloat_32);
    // waves2.ogg conditional: A is 0.01, B is the shared waves slider, and OutR feeds input B of
    // n_MultiplyFloat_33.
    global::Carbon.Nodes.Conditional.NodeConditionalFloat n_ConditionalFloat_31 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat(); n_ConditionalFloat_31.PrefsGuidID = "Nce922c2c922e43759e547827a27d7dbc"; n_ConditionalFloat_31.A = 0.01F; n_ConditionalFloat_31.Name = "VolinB"; n_ConditionalFloat_31.Tag = ""; n_ConditionalFloat_31.Category = ""; n_ConditionalFloat_31.PublicVariable = false; n_ConditionalFloat_31.ExportToAndroid = true; n_ConditionalFloat_31.ExportToIOS = true; AddNode(n_ConditionalFloat_31);
    // waves2.ogg volume output, linked to n_BassAudioFile_33's Volume.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_33 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_33.PrefsGuidID = "N6eec3d606ec24b728f1f0af09dae35ea"; n_MultiplyFloat_33.Name = "VolOut"; n_MultiplyFloat_33.Tag = ""; n_MultiplyFloat_33.Category = ""; n_MultiplyFloat_33.PublicVariable = false; n_MultiplyFloat_33.ExportToAndroid = true; n_MultiplyFloat_33.ExportToIOS = true; AddNode(n_MultiplyFloat_33);
    // Noise scale for waves7.ogg, linked to the Mult input of n_PerlinTimeBased_39. It starts at
    // 0.1873714.
    Variation175.PrefsGuidID = "Nc23ec128d90a46bebdb991efd17cc9c5"; Variation175.Mult = 1F; Variation175.Mute = false; Variation175.UserValue = 0.1873714F; Variation175.DefaultStartValue = 0.1873714F; Variation175.SaveToUserPrefs = true; Variation175.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); Variation175.Name = "Variation"; Variation175.Tag = ""; Variation175.Category = ""; Variation175.PublicVariable = true; Variation175.ExportToAndroid = true; Variation175.ExportToIOS = true; AddNode(Variation175);
    // waves7.ogg volume noise at frequency 20, with output to n_MapFromToRange_36.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_39 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_39.PrefsGuidID = "Nf53bd9924809465bb3d00ffd97fa0559"; n_PerlinTimeBased_39.Frequency = 20D; n_PerlinTimeBased_39.Offset = 13863D; n_PerlinTimeBased_39.Repeat = -1; n_PerlinTimeBased_39.ClampTo0_1 = false; n_PerlinTimeBased_39.RandomOffset = true; n_PerlinTimeBased_39.Name = "Perlin Time"; n_PerlinTimeBased_39.Tag = ""; n_PerlinTimeBased_39.Category = ""; n_PerlinTimeBased_39.PublicVariable = false; n_PerlinTimeBased_39.ExportToAndroid = true; n_PerlinTimeBased_39.ExportToIOS = true; AddNode(n_PerlinTimeBased_39);
    // Maps the waves7.ogg volume noise to -1..1 for input A of n_AddFloat_35.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_36 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_36.PrefsGuidID = "N1da84560ddfd4d3a8dcf1b30b894c8cf"; n_MapFromToRange_36.FromMax = 1F; n_MapFromToRange_36.FromMin = 0F; n_MapFromToRange_36.ToMax = 1F; n_MapFromToRange_36.ToMin = -1F; n_MapFromToRange_36.Name = "From 2 Range"; n_MapFromToRange_36.Tag = ""; n_MapFromToRange_36.Category = ""; n_MapFromToRange_36.PublicVariable = false; n_MapFromToRange_36.ExportToAndroid = true; n_MapFromToRange_36.ExportToIOS = true; AddNode(n_MapFromToRange_36);
    // waves7.ogg volume sum: A comes from n_MapFromToRange_36, B from UserSliderWaves5, and Out
    // goes to n_ClampFloat_33.
    global::Carbon.Nodes.Mathf.NodeAddFloat n_AddFloat_35 = new global::Carbon.Nodes.Mathf.NodeAddFloat(); n_AddFloat_35.PrefsGuidID = "N4ba9384ac1ad430cb672c306cc783771"; n_AddFloat_35.Name = "VolinB"; n_AddFloat_35.Tag = ""; n_AddFloat_35.Category = ""; n_AddFloat_35.PublicVariable = false; n_AddFloat_35.ExportToAndroid = true; n_AddFloat_35.ExportToIOS = true; AddNode(n_AddFloat_35);
    // Applies 0..1 bounds to the waves7.ogg sum. Out goes to input A of n_MultiplyFloat_34.
    global::Carbon.Nodes.Mathf.NodeClampFloat n_ClampFloat_33 = new global::Carbon.Nodes.Mathf.NodeClampFloat(); n_ClampFloat_33.PrefsGuidID = "Nba81c0e2f0774005ae8aca1e01cffcea"; n_ClampFloat_33.ClampMax = 1F; n_ClampFloat_33.ClampMin = 0F; n_ClampFloat_33.Name = "= Clamp"; n_ClampFloat_33.Tag = ""; n_ClampFloat_33.Category = ""; n_ClampFloat_33.PublicVariable = false; n_ClampFloat_33.ExportToAndroid = true; n_ClampFloat_33.ExportToIOS = true; AddNode(n_ClampFloat_33);
    // waves7.ogg conditional: A is 0.01, B is UserSliderWaves5, and OutR feeds input B of
    // n_MultiplyFloat_34.
    global::Carbon.Nodes.Conditional.NodeConditionalFloat n_ConditionalFloat_32 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat(); n_ConditionalFloat_32.PrefsGuidID = "Na34f87b0aac343f0b620a0651913c671"; n_ConditionalFloat_32.A = 0.01F; n_ConditionalFloat_32.Name = "VolinB"; n_ConditionalFloat_32.Tag = ""; n_ConditionalFloat_32.Category = ""; n_ConditionalFloat_32.PublicVariable = false; n_ConditionalFloat_32.ExportToAndroid = true; n_ConditionalFloat_32.ExportToIOS = true; AddNode(n_ConditionalFloat_32);
    // waves7.ogg volume output, linked to n_BassAudioFile_34's Volume.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_34 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_34.PrefsGuidID = "N9e1ed919403e4bb29d1fc787bbd74f03"; n_MultiplyFloat_34.Name = "VolOut"; n_MultiplyFloat_34.Tag = ""; n_MultiplyFloat_34.Category = ""; n_MultiplyFloat_34.PublicVariable = false; n_MultiplyFloat_34.ExportToAndroid = true; n_MultiplyFloat_34.ExportToIOS = true; AddNode(n_MultiplyFloat_34);
    // Automatic effect player for the Splashes layer, attached to TimeLoop37. It takes its sound
    // list from n_EffectsPool_1 through FxPool and a random source from OccurrenceSliderSplashes4
    // through IRndProvider. Its on/off state comes from BooleanSplashes2, and its Volume from the
    // noise chain ending in n_MultiplyFloat_35. OverrideColor -1, BriFxMult 1 and
    // ModulateLevelsWithVolume false match the values set on n_SingleShotEffectsPlayer_2.
    global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer n_AutoEffectsPlayer_1 = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer(); n_AutoEffectsPlayer_1.PrefsGuidID = "Nf0970af2d42a478ab8b2e613f9d1ce76"; n_AutoEffectsPlayer_1.MixerVolume = 1F; n_AutoEffectsPlayer_1.FadeTime = 0; n_AutoEffectsPlayer_1.OverlapAllowed = true; n_AutoEffectsPlayer_1.PlayOffset = 0; n_AutoEffectsPlayer_1.Panning = 0F; n_AutoEffectsPlayer_1.BriFxMult = 1F; n_AutoEffectsPlayer_1.OverrideColor = -1; n_AutoEffectsPlayer_1.AllowOverrideColor = true; n_AutoEffectsPlayer_1.OverrideOnState = true; n_AutoEffectsPlayer_1.StopImmediatelyWhenDeactivated = true; n_AutoEffectsPlayer_1.Priority = 0; n_AutoEffectsPlayer_1.CurrentlyPlaying = 0; n_AutoEffectsPlayer_1.ModulateLevelsWithVolume = false; n_AutoEffectsPlayer_1.Name = "Fx AutoPlayer"; n_AutoEffectsPlayer_1.Tag = "Splashes"; n_AutoEffectsPlayer_1.Category = ""; n_AutoEffectsPlayer_1.PublicVariable = false; n_AutoEffectsPlayer_1.ExportToAndroid = true; n_AutoEffectsPlayer_1.ExportToIOS = true; AddNode(n_AutoEffectsPlayer_1);
    // Splashes volume slider, starting at 0.565072. Its Out goes to three inputs: the Volume of
    // n_SingleShotEffectsPlayer_2 directly, and B of n_AddFloat_36 and B of n_ConditionalFloat_33
    // in the automatic player's chain. The single-shot player therefore receives the slider value
    // without any noise stage, while the automatic player's volume passes through the add, clamp
    // and multiply steps.
    UserSliderSplashes4.PrefsGuidID = "N4e3cc1fc5e4c42799446c11caf448771"; UserSliderSplashes4.Mult = 1F; UserSliderSplashes4.Mute = false; UserSliderSplashes4.UserValue = 0.565072F; UserSliderSplashes4.DefaultStartValue = 0.565072F; UserSliderSplashes4.SaveToUserPrefs = true; UserSliderSplashes4.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\r\n  \"Icon\": \"drops.png\"\r\n}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSliderSplashes4.Name = "UserSlider_Splashes"; UserSliderSplashes4.Tag = "Splashes"; UserSliderSplashes4.Category = "Volume"; UserSliderSplashes4.PublicVariable = true; UserSliderSplashes4.ExportToAndroid = true; UserSliderSplashes4.ExportToIOS = true; AddNode(UserSliderSplashes4);
    // Effect pool with five entries parsed from the JSON list. Every entry has Weight 1,
    // VolumeStartMin and VolumeStartMax of 1.0, PanStartMin and PanStartMax of 0.0, and an empty
    // Keys list in fxFileData. Its Instance port is linked to the FxPool input of both effect
    // players, so they share one list, and a new sound means a new entry in this JSON. The pool is
    // not attached to TimeLoop37.
    global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool n_EffectsPool_1 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool(); n_EffectsPool_1.PrefsGuidID = "Nf5f668ded1be43458e490b3c28a35c12"; n_EffectsPool_1.FxList = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[\r\n  {\r\n    \"ResourceName\": \"splash1\",\r\n    \"Extension\": \"wav\",\r\n    \"VolumeStartMin\": 1.0,\r\n    \"VolumeStartMax\": 1.0,\r\n    \"PanStartMin\": 0.0,\r\n    \"PanStartMax\": 0.0,\r\n    \"Weight\": 1,\r\n    \"FilePath\": \"splash1.ogg\",\r\n    \"FxFilePath\": \"\",\r\n    \"fxFileData\": {\r\n      \"Version\": \"1.0\",\r\n      \"Name\": \"\",\r\n      \"Keys\": []\r\n    }\r\n  },\r\n  {\r\n    \"ResourceName\": \"splash2\",\r\n    \"Extension\": \"wav\",\r\n    \"VolumeStartMin\": 1.0,\r\n    \"VolumeStartMax\": 1.0,\r\n    \"PanStartMin\": 0.0,\r\n    \"PanStartMax\": 0.0,\r\n    \"Weight\": 1,\r\n    \"FilePath\": \"splash2.ogg\",\r\n    \"FxFilePath\": \"\",\r\n    \"fxFileData\": {\r\n      \"Version\": \"1.0\",\r\n      \"Name\": \"\",\r\n      \"Keys\": []\r\n    }\r\n  },\r\n  {\r\n    \"ResourceName\": \"splash3\",\r\n    \"Extension\": \"wav\",\r\n    \"VolumeStartMin\": 1.0,\r\n    \"VolumeStartMax\": 1.0,\r\n    \"PanStartMin\": 0.0,\r\n    \"PanStartMax\": 0.0,\r\n    \"Weight\": 1,\r\n    \"FilePath\": \"splash3.ogg\",\r\n    \"FxFilePath\": \"\",\r\n    \"fxFileData\": {\r\n      \"Version\": \"1.0\",\r\n      \"Name\": \"\",\r\n      \"Keys\": []\r\n    }\r\n  },\r\n  {\r\n    \"ResourceName\": \"splash5\",\r\n    \"Extension\": \"wav\",\r\n    \"VolumeStartMin\": 1.0,\r\n    \"VolumeStartMax\": 1.0,\r\n    \"PanStartMin\": 0.0,\r\n    \"PanStartMax\": 0.0,\r\n    \"Weight\": 1,\r\n    \"FilePath\": \"splash5.ogg\",\r\n    \"FxFilePath\": \"\",\r\n    \"fxFileData\": {\r\n      \"Version\": \"1.0\",\r\n      \"Name\": \"\",\r\n      \"Keys\": []\r\n    }\r\n  },\r\n  {\r\n    \"ResourceName\": \"splash6\",\r\n    \"Extension\": \"wav\",\r\n    \"VolumeStartMin\": 1.0,\r\n    \"VolumeStartMax\": 1.0,\r\n    \"PanStartMin\": 0.0,\r\n    \"PanStartMax\": 0.0,\r\n    \"Weight\": 1,\r\n    \"FilePath\": \"splash6.ogg\",\r\n    \"FxFilePath\": \"\",\r\n    \"fxFileData\": {\r\n      \"Version\": \"1.0\",\r\n      \"Name\": \"\",\r\n      \"Keys\": []\r\n    }\r\n  }\r\n]"); n_EffectsPool_1.ProvideRandom = true; n_EffectsPool_1.Name = "FxPool"; n_EffectsPool_1.Tag = ""; n_EffectsPool_1.Category = ""; n_EffectsPool_1.PublicVariable = false; n_EffectsPool_1.ExportToAndroid = true; n_EffectsPool_1.ExportToIOS = true; AddNode(n_EffectsPool_1);
    // Occurrence control for the Splashes layer. Its Ref port feeds the automatic player's
    // IRndProvider input. Pos and DefaultPosition start at 1, and the four bounds rise in order:
    // MinMin 10, MinMax 30, MaxMin 60, MaxMax 90. Category "Occurrence" separates it from the
    // Volume sliders.
    OccurrenceSliderSplashes4.PrefsGuidID = "N2ab2dbf268c64eb3b060234d9dd010e5"; OccurrenceSliderSplashes4.Pos = 1F; OccurrenceSliderSplashes4.DefaultPosition = 1F; OccurrenceSliderSplashes4.MinMin = 10F; OccurrenceSliderSplashes4.MinMax = 30F; OccurrenceSliderSplashes4.MaxMin = 60F; OccurrenceSliderSplashes4.MaxMax = 90F; OccurrenceSliderSplashes4.SaveToUserPrefs = true; OccurrenceSliderSplashes4.Name = "OccurrenceSlider_Splashes"; OccurrenceSliderSplashes4.Tag = "Splashes"; OccurrenceSliderSplashes4.Category = "Occurrence"; OccurrenceSliderSplashes4.PublicVariable = true; OccurrenceSliderSplashes4.ExportToAndroid = true; OccurrenceSliderSplashes4.ExportToIOS = true; AddNode(OccurrenceSliderSplashes4);
    // Splashes switch, starting true. It is linked only to n_AutoEffectsPlayer_1's Active.
    // n_SingleShotEffectsPlayer_2 gets a constant Active of true instead and has no link from this
    // switch.
    BooleanSplashes2.PrefsGuidID = "N9abcc8eec7a44e7fbe2207f1090e8b9b"; BooleanSplashes2.Active = true; BooleanSplashes2.ActiveDefaultValue = true; BooleanSplashes2.SaveToUserPrefs = true; BooleanSplashes2.Name = "Boolean_Splashes"; BooleanSplashes2.Tag = "Splashes"; BooleanSplashes2.Category = ""; BooleanSplashes2.PublicVariable = true; BooleanSplashes2.ExportToAndroid = true; BooleanSplashes2.ExportToIOS = true; AddNode(BooleanSplashes2);
    // Second Splashes player, attached to TimeLoop37 and drawing from the same n_EffectsPool_1.
    // Its Volume is linked straight from UserSliderSplashes4, and its Active is the constant true
    // set here. It has no IRndProvider link.
    global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer n_SingleShotEffectsPlayer_2 = new global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer(); n_SingleShotEffectsPlayer_2.PrefsGuidID = "N43bf8c20bca54676a899859bc9652bad"; n_SingleShotEffectsPlayer_2.MixerVolume = 1F; n_SingleShotEffectsPlayer_2.Active = true; n_SingleShotEffectsPlayer_2.Panning = 0F; n_SingleShotEffectsPlayer_2.BriFxMult = 1F; n_SingleShotEffectsPlayer_2.OverrideColor = -1; n_SingleShotEffectsPlayer_2.OverlapAllowed = true; n_SingleShotEffectsPlayer_2.AllowOverrideColor = true; n_SingleShotEffectsPlayer_2.OverrideOnState = true; n_SingleShotEffectsPlayer_2.StopImmediatelyWhenDeactivated = true; n_SingleShotEffectsPlayer_2.Priority = 0; n_SingleShotEffectsPlayer_2.CurrentlyPlaying = 0; n_SingleShotEffectsPlayer_2.ModulateLevelsWithVolume = false; n_SingleShotEffectsPlayer_2.Name = "Single Shot Effect"; n_SingleShotEffectsPlayer_2.Tag = "Splashes"; n_SingleShotEffectsPlayer_2.Category = ""; n_SingleShotEffectsPlayer_2.PublicVariable = false; n_SingleShotEffectsPlayer_2.ExportToAndroid = true; n_SingleShotEffectsPlayer_2.ExportToIOS = true; AddNode(n_SingleShotEffectsPlayer_2);
    // Unnamed slider that scales the Splashes volume noise through the Mult input of
    // n_PerlinTimeBased_47. It starts at 0.4003826.
    UserSlider63.PrefsGuidID = "N35e92bc9309543ff9a8ae33c4a6bf793"; UserSlider63.Mult = 1F; UserSlider63.Mute = false; UserSlider63.UserValue = 0.4003826F; UserSlider63.DefaultStartValue = 0.4003826F; UserSlider63.SaveToUserPrefs = true; UserSlider63.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSlider63.Name = "UserSlider_"; UserSlider63.Tag = ""; UserSlider63.Category = ""; UserSlider63.PublicVariable = true; UserSlider63.ExportToAndroid = true; UserSlider63.ExportToIOS = true; AddNode(UserSlider63);
    // Splashes volume noise at frequency 20. Mult comes from UserSlider63, and the output goes to
    // n_MapFromToRange_37.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_47 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_47.PrefsGuidID = "N005f1cb55f054309a17b19daa0d776a0"; n_PerlinTimeBased_47.Frequency = 20D; n_PerlinTimeBased_47.Offset = 20651D; n_PerlinTimeBased_47.Repeat = -1; n_PerlinTimeBased_47.ClampTo0_1 = false; n_PerlinTimeBased_47.RandomOffset = true; n_PerlinTimeBased_47.Name = "Perlin Time"; n_PerlinTimeBased_47.Tag = ""; n_PerlinTimeBased_47.Category = ""; n_PerlinTimeBased_47.PublicVariable = false; n_PerlinTimeBased_47.ExportToAndroid = true; n_PerlinTimeBased_47.ExportToIOS = true; AddNode(n_PerlinTimeBased_47);
    // Maps the Splashes volume noise to -1..1 for input A of n_AddFloat_36.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_37 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_37.PrefsGuidID = "Nb76b32a64ea746719daff7a5327adbea"; n_MapFromToRange_37.FromMax = 1F; n_MapFromToRange_37.FromMin = 0F; n_MapFromToRange_37.ToMax = 1F; n_MapFromToRange_37.ToMin = -1F; n_MapFromToRange_37.Name = "From 2 Range"; n_MapFromToRange_37.Tag = ""; n_MapFromToRange_37.Category = ""; n_MapFromToRange_37.PublicVariable = false; n_MapFromToRange_37.ExportToAndroid = true; n_MapFromToRange_37.ExportToIOS = true; AddNode(n_MapFromToRange_37);
    // Splashes volume sum: A is the mapped noise, B is UserSliderSplashes4, and Out goes to
    // n_ClampFloat_34.
    global::Carbon.Nodes.Mathf.NodeAddFloat n_AddFloat_36 = new global::Carbon.Nodes.Mathf.NodeAddFloat(); n_AddFloat_36.PrefsGuidID = "Nf71f49232e2f49488eabe56b61183578"; n_AddFloat_36.Name = "VolinB"; n_AddFloat_36.Tag = ""; n_AddFloat_36.Category = ""; n_AddFloat_36.PublicVariable = false; n_AddFloat_36.ExportToAndroid = true; n_AddFloat_36.ExportToIOS = true; AddNode(n_AddFloat_36);
    // Applies 0..1 bounds to the Splashes sum. Out goes to input A of n_MultiplyFloat_35.
    global::Carbon.Nodes.Mathf.NodeClampFloat n_ClampFloat_34 = new global::Carbon.Nodes.Mathf.NodeClampFloat(); n_ClampFloat_34.PrefsGuidID = "Ndac0302264d24ce6a4ebcff209be2505"; n_ClampFloat_34.ClampMax = 1F; n_ClampFloat_34.ClampMin = 0F; n_ClampFloat_34.Name = "= Clamp"; n_ClampFloat_34.Tag = ""; n_ClampFloat_34.Category = ""; n_ClampFloat_34.PublicVariable = false; n_ClampFloat_34.ExportToAndroid = true; n_ClampFloat_34.ExportToIOS = true; AddNode(n_ClampFloat_34);
    // Splashes conditional: A is 0.01, B is UserSliderSplashes4, and OutR feeds input B of
    // n_MultiplyFloat_35.
    global::Carbon.Nodes.Conditional.NodeConditionalFloat n_ConditionalFloat_33 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat(); n_ConditionalFloat_33.PrefsGuidID = "N41f5df15508e42958fd97e8b13bacaa9"; n_ConditionalFloat_33.A = 0.01F; n_ConditionalFloat_33.Name = "VolinB"; n_ConditionalFloat_33.Tag = ""; n_ConditionalFloat_33.Category = ""; n_ConditionalFloat_33.PublicVariable = false; n_ConditionalFloat_33.ExportToAndroid = true; n_ConditionalFloat_33.ExportToIOS = true; AddNode(n_ConditionalFloat_33);
    // Splashes volume output, linked to n_AutoEffectsPlayer_1's Volume. The single-shot player is
    // not fed by this chain.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_35 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_35.PrefsGuidID = "N1f7134318d1f4e3683760986f3f28582"; n_MultiplyFloat_35.Name = "VolOut"; n_MultiplyFloat_35.Tag = ""; n_MultiplyFloat_35.Category = ""; n_MultiplyFloat_35.PublicVariable = false; n_MultiplyFloat_35.ExportToAndroid = true; n_MultiplyFloat_35.ExportToIOS = true; AddNode(n_MultiplyFloat_35);
    // Polar wind volume slider, starting at 0.8483314, the highest start value among the per-layer
    // volume sliders. Its Out feeds B of n_AddFloat_37 and B of n_ConditionalFloat_34. Its Icon
    // entry is the same as UserSliderWind6's.
    UserSliderPolarWind.PrefsGuidID = "Nd17cc0de93624930b1ae8ab9a0658cad"; UserSliderPolarWind.Mult = 1F; UserSliderPolarWind.Mute = false; UserSliderPolarWind.UserValue = 0.8483314F; UserSliderPolarWind.DefaultStartValue = 0.8483314F; UserSliderPolarWind.SaveToUserPrefs = true; UserSliderPolarWind.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\r\n  \"Icon\": \"wind.png\"\r\n}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSliderPolarWind.Name = "UserSlider_Polar wind"; UserSliderPolarWind.Tag = "Polar wind"; UserSliderPolarWind.Category = "Volume"; UserSliderPolarWind.PublicVariable = true; UserSliderPolarWind.ExportToAndroid = true; UserSliderPolarWind.ExportToIOS = true; AddNode(UserSliderPolarWind);
    // Switch for the Polar wind file, driving n_BassAudioFile_35's Active. It starts true.
    BooleanPolarWind.PrefsGuidID = "N18a2cac23a71416ba948b31b70758d25"; BooleanPolarWind.Active = true; BooleanPolarWind.ActiveDefaultValue = true; BooleanPolarWind.SaveToUserPrefs = true; BooleanPolarWind.Name = "Boolean_Polar wind"; BooleanPolarWind.Tag = "Polar wind"; BooleanPolarWind.Category = ""; BooleanPolarWind.PublicVariable = true; BooleanPolarWind.ExportToAndroid = true; BooleanPolarWind.ExportToIOS = true; AddNode(BooleanPolarWind);
    // Pan mapper for Polar wind with output range -0.7..0.7, narrower than the -1..1 used for the
    // Background, River and rumble pans. It is fed by n_PerlinTimeBased_52, and Out goes to
    // n_BassAudioFile_35's Panning.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_39 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_39.PrefsGuidID = "Nfaa9a98bef184c5ea75ab55ab1c918e1"; n_MapFromToRange_39.FromMax = 1F; n_MapFromToRange_39.FromMin = 0F; n_MapFromToRange_39.ToMax = 0.7F; n_MapFromToRange_39.ToMin = -0.7F; n_MapFromToRange_39.Name = "MapFromToRange_"; n_MapFromToRange_39.Tag = ""; n_MapFromToRange_39.Category = ""; n_MapFromToRange_39.PublicVariable = false; n_MapFromToRange_39.ExportToAndroid = true; n_MapFromToRange_39.ExportToIOS = true; AddNode(n_MapFromToRange_39);
    // Looping Polar wind file icewind1.ogg, attached to TimeLoop37. Its Name is "Polar wind"
    // rather than the file name. Its Volume comes from n_MultiplyFloat_37, one multiplier later
    // than in the layers that have a single multiplier.
    global::Carbon.Nodes.Audio.NodeBassAudioFile n_BassAudioFile_35 = new global::Carbon.Nodes.Audio.NodeBassAudioFile(); n_BassAudioFile_35.PrefsGuidID = "N20059249435d4ab9b00c76dc35026dc0"; n_BassAudioFile_35.FadeTime = 0; n_BassAudioFile_35.Tempo = 1F; n_BassAudioFile_35.Looping = true; n_BassAudioFile_35.Filepath = "icewind1.ogg"; n_BassAudioFile_35.Name = "Polar wind"; n_BassAudioFile_35.Tag = "Polar wind"; n_BassAudioFile_35.Category = ""; n_BassAudioFile_35.PublicVariable = false; n_BassAudioFile_35.ExportToAndroid = true; n_BassAudioFile_35.ExportToIOS = true; AddNode(n_BassAudioFile_35);
    // Polar wind pan noise at frequency 3 with Mult fixed at 1, feeding n_MapFromToRange_39.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_52 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_52.PrefsGuidID = "Ne48712a4e1ff47b4a1dcb8387cc28a60"; n_PerlinTimeBased_52.Frequency = 3D; n_PerlinTimeBased_52.Offset = 37344D; n_PerlinTimeBased_52.Mult = 1F; n_PerlinTimeBased_52.Repeat = -1; n_PerlinTimeBased_52.ClampTo0_1 = false; n_PerlinTimeBased_52.RandomOffset = true; n_PerlinTimeBased_52.Name = "PerlinTimeBased_"; n_PerlinTimeBased_52.Tag = ""; n_PerlinTimeBased_52.Category = ""; n_PerlinTimeBased_52.PublicVariable = false; n_PerlinTimeBased_52.ExportToAndroid = true; n_PerlinTimeBased_52.ExportToIOS = true; AddNode(n_PerlinTimeBased_52);
    // Scales the Polar wind volume noise through the Mult input of n_PerlinTimeBased_44. It starts
    // at 0.13143, the same start value as UserSlider65 in the Wind layer.
    UserSlider64.PrefsGuidID = "N21afcadaaa574ed88a46224ccf842031"; UserSlider64.Mult = 1F; UserSlider64.Mute = false; UserSlider64.UserValue = 0.13143F; UserSlider64.DefaultStartValue = 0.13143F; UserSlider64.SaveToUserPrefs = true; UserSlider64.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSlider64.Name = "UserSlider_"; UserSlider64.Tag = ""; UserSlider64.Category = ""; UserSlider64.PublicVariable = true; UserSlider64.ExportToAndroid = true; UserSlider64.ExportToIOS = true; AddNode(UserSlider64);
    // Polar wind volume noise at frequency 2, with output to n_MapFromToRange_38.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_44 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_44.PrefsGuidID = "Na522425652464939afc85ffc50d7874b"; n_PerlinTimeBased_44.Frequency = 2D; n_PerlinTimeBased_44.Offset = 36959D; n_PerlinTimeBased_44.Repeat = -1; n_PerlinTimeBased_44.ClampTo0_1 = false; n_PerlinTimeBased_44.RandomOffset = true; n_PerlinTimeBased_44.Name = "PerlinTimeBased_"; n_PerlinTimeBased_44.Tag = ""; n_PerlinTimeBased_44.Category = ""; n_PerlinTimeBased_44.PublicVariable = false; n_PerlinTimeBased_44.ExportToAndroid = true; n_PerlinTimeBased_44.ExportToIOS = true; AddNode(n_PerlinTimeBased_44);
    // Maps the Polar wind volume noise to -1..1 for input A of n_AddFloat_37. Unlike this layer's
    // pan mapper, it keeps the full -1..1 range.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_38 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_38.PrefsGuidID = "Ne6258dbfe7be47d39f639ff23d2f61a1"; n_MapFromToRange_38.FromMax = 1F; n_MapFromToRange_38.FromMin = 0F; n_MapFromToRange_38.ToMax = 1F; n_MapFromToRange_38.ToMin = -1F; n_MapFromToRange_38.Name = "MapFromToRange_"; n_MapFromToRange_38.Tag = ""; n_MapFromToRange_38.Category = ""; n_MapFromToRange_38.PublicVariable = false; n_MapFromToRange_38.ExportToAndroid = true; n_MapFromToRange_38.ExportToIOS = true; AddNode(n_MapFromToRange_38);
    // Polar wind volume sum: A is the mapped noise, B is UserSliderPolarWind, and Out goes to
    // n_ClampFloat_35.
    global::Carbon.Nodes.Mathf.NodeAddFloat n_AddFloat_37 = new global::Carbon.Nodes.Mathf.NodeAddFloat(); n_AddFloat_37.PrefsGuidID = "Nbb75b5f27273454f8069c567150d69e5"; n_AddFloat_37.Name = "AddFloat_"; n_AddFloat_37.Tag = ""; n_AddFloat_37.Category = ""; n_AddFloat_37.PublicVariable = false; n_AddFloat_37.ExportToAndroid = true; n_AddFloat_37.ExportToIOS = true; AddNode(n_AddFloat_37);
    // Applies 0..1 bounds to the Polar wind sum. Out goes to input A of n_MultiplyFloat_36.
    global::Carbon.Nodes.Mathf.NodeClampFloat n_ClampFloat_35 = new global::Carbon.Nodes.Mathf.NodeClampFloat(); n_ClampFloat_35.PrefsGuidID = "N375d54d4e71a4fc3a27791d2d1bbfa9b"; n_ClampFloat_35.ClampMax = 1F; n_ClampFloat_35.ClampMin = 0F; n_ClampFloat_35.Name = "ClampFloat_"; n_ClampFloat_35.Tag = ""; n_ClampFloat_35.Category = ""; n_ClampFloat_35.PublicVariable = false; n_ClampFloat_35.ExportToAndroid = true; n_ClampFloat_35.ExportToIOS = true; AddNode(n_ClampFloat_35);
    // Polar wind conditional: A is 0.01, B is UserSliderPolarWind, and OutR feeds input B of
    // n_MultiplyFloat_36.
    global::Carbon.Nodes.Conditional.NodeConditionalFloat n_ConditionalFloat_34 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat(); n_ConditionalFloat_34.PrefsGuidID = "N513f08f346804bdf822d3bf21589c69f"; n_ConditionalFloat_34.A = 0.01F; n_ConditionalFloat_34.Name = "ConditionalFloat_"; n_ConditionalFloat_34.Tag = ""; n_ConditionalFloat_34.Category = ""; n_ConditionalFloat_34.PublicVariable = false; n_ConditionalFloat_34.ExportToAndroid = true; n_ConditionalFloat_34.ExportToIOS = true; AddNode(n_ConditionalFloat_34);
    // Combines the clamped Polar wind sum with the conditional's OutR. Its Out goes to input A of
    // n_MultiplyFloat_37 rather than straight to the audio file.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_36 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_36.PrefsGuidID = "Nf0eb27a7c22d4e91aee800f3a363109d"; n_MultiplyFloat_36.Name = "MultiplyFloat_"; n_MultiplyFloat_36.Tag = ""; n_MultiplyFloat_36.Category = ""; n_MultiplyFloat_36.PublicVariable = false; n_MultiplyFloat_36.ExportToAndroid = true; n_MultiplyFloat_36.ExportToIOS = true; AddNode(n_MultiplyFloat_36);
    // Second Polar wind multiplier, sitting between n_MultiplyFloat_36 and n_BassAudioFile_35's
    // Volume. B is set to the constant 1 and no link targets it, so only A is driven through the
    // graph.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_37 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_37.PrefsGuidID = "Nb6730d6ddc0a4ed3a11682d42b38a0f1"; n_MultiplyFloat_37.B = 1F; n_MultiplyFloat_37.Name = "MultiplyFloat_"; n_MultiplyFloat_37.Tag = ""; n_MultiplyFloat_37.Category = ""; n_MultiplyFloat_37.PublicVariable = false; n_MultiplyFloat_37.ExportToAndroid = true; n_MultiplyFloat_37.ExportToIOS = true; AddNode(n_MultiplyFloat_37);
    // Wind volume slider, starting at 0.2073589. Its Out feeds B of n_AddFloat_38 and B of
    // n_ConditionalFloat_35.
    UserSliderWind6.PrefsGuidID = "Nf7447a9796af48fab92a67c5b983d427"; UserSliderWind6.Mult = 1F; UserSliderWind6.Mute = false; UserSliderWind6.UserValue = 0.2073589F; UserSliderWind6.DefaultStartValue = 0.2073589F; UserSliderWind6.SaveToUserPrefs = true; UserSliderWind6.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\r\n  \"Icon\": \"wind.png\"\r\n}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSliderWind6.Name = "UserSlider_Wind"; UserSliderWind6.Tag = "Wind"; UserSliderWind6.Category = "Volume"; UserSliderWind6.PublicVariable = true; UserSliderWind6.ExportToAndroid = true; UserSliderWind6.ExportToIOS = true; AddNode(UserSliderWind6);
    // Switch for the Wind file, driving n_BassAudioFile_36's Active. It starts true.
    BooleanWind1.PrefsGuidID = "Nd79cb210b10c437d9835cc452b8bd123"; BooleanWind1.Active = true; BooleanWind1.ActiveDefaultValue = true; BooleanWind1.SaveToUserPrefs = true; BooleanWind1.Name = "Boolean_Wind"; BooleanWind1.Tag = "Wind"; BooleanWind1.Category = ""; BooleanWind1.PublicVariable = true; BooleanWind1.ExportToAndroid = true; BooleanWind1.ExportToIOS = true; AddNode(BooleanWind1);
    // Wind pan mapper with the same -0.7..0.7 output range as the Polar wind one. In comes from
    // n_PerlinTimeBased_57, and Out goes to n_BassAudioFile_36's Panning.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_41 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_41.PrefsGuidID = "N129320bd2e164ccba8799622672f15f1"; n_MapFromToRange_41.FromMax = 1F; n_MapFromToRange_41.FromMin = 0F; n_MapFromToRange_41.ToMax = 0.7F; n_MapFromToRange_41.ToMin = -0.7F; n_MapFromToRange_41.Name = "MapFromToRange_"; n_MapFromToRange_41.Tag = ""; n_MapFromToRange_41.Category = ""; n_MapFromToRange_41.PublicVariable = false; n_MapFromToRange_41.ExportToAndroid = true; n_MapFromToRange_41.ExportToIOS = true; AddNode(n_MapFromToRange_41);
    // Looping Wind file wind19.ogg, named "Wind" and attached to TimeLoop37. Like the Polar wind
    // file, its Volume comes through a second multiplier, n_MultiplyFloat_39.
    global::Carbon.Nodes.Audio.NodeBassAudioFile n_BassAudioFile_36 = new global::Carbon.Nodes.Audio.NodeBassAudioFile(); n_BassAudioFile_36.PrefsGuidID = "N22196668eb2f4ef9bf67cb41ef11f378"; n_BassAudioFile_36.FadeTime = 0; n_BassAudioFile_36.Tempo = 1F; n_BassAudioFile_36.Looping = true; n_BassAudioFile_36.Filepath = "wind19.ogg"; n_BassAudioFile_36.Name = "Wind"; n_BassAudioFile_36.Tag = "Wind"; n_BassAudioFile_36.Category = ""; n_BassAudioFile_36.PublicVariable = false; n_BassAudioFile_36.ExportToAndroid = true; n_BassAudioFile_36.ExportToIOS = true; AddNode(n_BassAudioFile_36);
    // Wind pan noise at frequency 3 with Mult 1. These are the same settings as the Polar wind pan
    // noise, but with a different Offset.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_57 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_57.PrefsGuidID = "N0ac767edc13c474ca6b3e6a4bb116622"; n_PerlinTimeBased_57.Frequency = 3D; n_PerlinTimeBased_57.Offset = 34584D; n_PerlinTimeBased_57.Mult = 1F; n_PerlinTimeBased_57.Repeat = -1; n_PerlinTimeBased_57.ClampTo0_1 = false; n_PerlinTimeBased_57.RandomOffset = true; n_PerlinTimeBased_57.Name = "PerlinTimeBased_"; n_PerlinTimeBased_57.Tag = ""; n_PerlinTimeBased_57.Category = ""; n_PerlinTimeBased_57.PublicVariable = false; n_PerlinTimeBased_57.ExportToAndroid = true; n_PerlinTimeBased_57.ExportToIOS = true; AddNode(n_PerlinTimeBased_57);
    // Scales the Wind volume noise through the Mult input of n_PerlinTimeBased_54.
    UserSlider65.PrefsGuidID = "N3105c01d81954128982bf7bd73318df5"; UserSlider65.Mult = 1F; UserSlider65.Mute = false; UserSlider65.UserValue = 0.13143F; UserSlider65.DefaultStartValue = 0.13143F; UserSlider65.SaveToUserPrefs = true; UserSlider65.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSlider65.Name = "UserSlider_"; UserSlider65.Tag = ""; UserSlider65.Category = ""; UserSlider65.PublicVariable = true; UserSlider65.ExportToAndroid = true; UserSlider65.ExportToIOS = true; AddNode(UserSlider65);
    // Wind volume noise at frequency 3, with output to n_MapFromToRange_40.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_54 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_54.PrefsGuidID = "N60830dc85f224c8688ea5cc5f6f68018"; n_PerlinTimeBased_54.Frequency = 3D; n_PerlinTimeBased_54.Offset = 18965D; n_PerlinTimeBased_54.Repeat = -1; n_PerlinTimeBased_54.ClampTo0_1 = false; n_PerlinTimeBased_54.RandomOffset = true; n_PerlinTimeBased_54.Name = "PerlinTimeBased_"; n_PerlinTimeBased_54.Tag = ""; n_PerlinTimeBased_54.Category = ""; n_PerlinTimeBased_54.PublicVariable = false; n_PerlinTimeBased_54.ExportToAndroid = true; n_PerlinTimeBased_54.ExportToIOS = true; AddNode(n_PerlinTimeBased_54);
    // Maps the Wind volume noise to -1..1 for input A of n_AddFloat_38.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_40 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_40.PrefsGuidID = "Nb1f37be68c0f4a719539c7106416a21a"; n_MapFromToRange_40.FromMax = 1F; n_MapFromToRange_40.FromMin = 0F; n_MapFromToRange_40.ToMax = 1F; n_MapFromToRange_40.ToMin = -1F; n_MapFromToRange_40.Name = "MapFromToRange_"; n_MapFromToRange_40.Tag = ""; n_MapFromToRange_40.Category = ""; n_MapFromToRange_40.PublicVariable = false; n_MapFromToRange_40.ExportToAndroid = true; n_MapFromToRange_40.ExportToIOS = true; AddNode(n_MapFromToRange_40);
    // Wind volume sum: A is the mapped noise, B is UserSliderWind6, and Out goes to
    // n_ClampFloat_36.
    global::Carbon.Nodes.Mathf.NodeAddFloat n_AddFloat_38 = new global::Carbon.Nodes.Mathf.NodeAddFloat(); n_AddFloat_38.PrefsGuidID = "Nc7e1e3cf98e14bc5ab0eb61449dfe968"; n_AddFloat_38.Name = "AddFloat_"; n_AddFloat_38.Tag = ""; n_AddFloat_38.Category = ""; n_AddFloat_38.PublicVariable = false; n_AddFloat_38.ExportToAndroid = true; n_AddFloat_38.ExportToIOS = true; AddNode(n_AddFloat_38);
    // Applies 0..1 bounds to the Wind sum. Out goes to input A of n_MultiplyFloat_38.
    global::Carbon.Nodes.Mathf.NodeClampFloat n_ClampFloat_36 = new global::Carbon.Nodes.Mathf.NodeClampFloat(); n_ClampFloat_36.PrefsGuidID = "N6767ef5b8bd547218e3c4a0706695a80"; n_ClampFloat_36.ClampMax = 1F; n_ClampFloat_36.ClampMin = 0F; n_ClampFloat_36.Name = "ClampFloat_"; n_ClampFloat_36.Tag = ""; n_ClampFloat_36.Category = ""; n_ClampFloat_36.PublicVariable = false; n_ClampFloat_36.ExportToAndroid = true; n_ClampFloat_36.ExportToIOS = true; AddNode(n_ClampFloat_36);
    // Wind conditional: A is 0.01, B is UserSliderWind6, and OutR feeds input B of
    // n_MultiplyFloat_38.
    global::Carbon.Nodes.Conditional.NodeConditionalFloat n_ConditionalFloat_35 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat(); n_ConditionalFloat_35.PrefsGuidID = "N0dceee952647401db166d27766d02c71"; n_ConditionalFloat_35.A = 0.01F; n_ConditionalFloat_35.Name = "ConditionalFloat_"; n_ConditionalFloat_35.Tag = ""; n_ConditionalFloat_35.Category = ""; n_ConditionalFloat_35.PublicVariable = false; n_ConditionalFloat_35.ExportToAndroid = true; n_ConditionalFloat_35.ExportToIOS = true; AddNode(n_ConditionalFloat_35);
    // Combines the clamped Wind sum with the conditional's OutR. Out goes to input A of
    // n_MultiplyFloat_39.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_38 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_38.PrefsGuidID = "Nffc210f0d2814ed187cf07594a490719"; n_MultiplyFloat_38.Name = "MultiplyFloat_"; n_MultiplyFloat_38.Tag = ""; n_MultiplyFloat_38.Category = ""; n_MultiplyFloat_38.PublicVariable = false; n_MultiplyFloat_38.ExportToAndroid = true; n_MultiplyFloat_38.ExportToIOS = true; AddNode(n_MultiplyFloat_38);
    // Second Wind multiplier with B set to the constant 1 and no link targeting it. Out goes to
    // n_BassAudioFile_36's Volume. Apart from its constants, the Wind chain is built node for node
    // like the Polar wind chain.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_39 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_39.PrefsGuidID = "N9cc3f0a3c96649a1b39f79ba8eb4868d"; n_MultiplyFloat_39.B = 1F; n_MultiplyFloat_39.Name = "MultiplyFloat_"; n_MultiplyFloat_39.Tag = ""; n_MultiplyFloat_39.Category = ""; n_MultiplyFloat_39.PublicVariable = false; n_MultiplyFloat_39.ExportToAndroid = true; n_MultiplyFloat_39.ExportToIOS = true; AddNode(n_MultiplyFloat_39);
    // Rumble volume slider, starting at 0.1944927. Its Out feeds B of n_AddFloat_39 and B of
    // n_ConditionalFloat_36.
    UserSliderBackgroundRumble8.PrefsGuidID = "Nc7a246bd213c46d1ba1356176ab13760"; UserSliderBackgroundRumble8.Mult = 1F; UserSliderBackgroundRumble8.Mute = false; UserSliderBackgroundRumble8.UserValue = 0.1944927F; UserSliderBackgroundRumble8.DefaultStartValue = 0.1944927F; UserSliderBackgroundRumble8.SaveToUserPrefs = true; UserSliderBackgroundRumble8.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\r\n  \"Icon\": \"rumble.png\"\r\n}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSliderBackgroundRumble8.Name = "UserSlider_Background rumble"; UserSliderBackgroundRumble8.Tag = "Background rumble"; UserSliderBackgroundRumble8.Category = "Volume"; UserSliderBackgroundRumble8.PublicVariable = true; UserSliderBackgroundRumble8.ExportToAndroid = true; UserSliderBackgroundRumble8.ExportToIOS = true; AddNode(UserSliderBackgroundRumble8);
    // Switch for the rumble file, driving n_BassAudioFile_37's Active. It starts true.
    RUMBLE4.PrefsGuidID = "N0c2ca131fcb044c49b1cacfb323660a7"; RUMBLE4.Active = true; RUMBLE4.ActiveDefaultValue = true; RUMBLE4.SaveToUserPrefs = true; RUMBLE4.Name = "RUMBLE"; RUMBLE4.Tag = "Background rumble"; RUMBLE4.Category = ""; RUMBLE4.PublicVariable = true; RUMBLE4.ExportToAndroid = true; RUMBLE4.ExportToIOS = true; AddNode(RUMBLE4);
    // Rumble pan mapper with the full -1..1 output range. It is fed by n_PerlinTimeBased_60 and
    // linked to n_BassAudioFile_37's Panning.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_42 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_42.PrefsGuidID = "Ne5c07c7bdb8c41e7bc7a6e1255c42e92"; n_MapFromToRange_42.FromMax = 1F; n_MapFromToRange_42.FromMin = 0F; n_MapFromToRange_42.ToMax = 1F; n_MapFromToRange_42.ToMin = -1F; n_MapFromToRange_42.Name = "MapFromToRange_"; n_MapFromToRange_42.Tag = ""; n_MapFromToRange_42.Category = ""; n_MapFromToRange_42.PublicVariable = false; n_MapFromToRange_42.ExportToAndroid = true; n_MapFromToRange_42.ExportToIOS = true; AddNode(n_MapFromToRange_42);
    // Rumble pan noise at frequency 5 with Mult 1. The rumble layer repeats the Background layer's
    // frequencies (5 for pan, 23 for volume) and its unnamed slider's start value, each with a
    // different Offset.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_60 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_60.PrefsGuidID = "Nfa87927dc7bf4e329b80d8f27a5bdbc7"; n_PerlinTimeBased_60.Frequency = 5D; n_PerlinTimeBased_60.Offset = 19333D; n_PerlinTimeBased_60.Mult = 1F; n_PerlinTimeBased_60.Repeat = -1; n_PerlinTimeBased_60.ClampTo0_1 = false; n_PerlinTimeBased_60.RandomOffset = true; n_PerlinTimeBased_60.Name = "PerlinTimeBased_"; n_PerlinTimeBased_60.Tag = ""; n_PerlinTimeBased_60.Category = ""; n_PerlinTimeBased_60.PublicVariable = false; n_PerlinTimeBased_60.ExportToAndroid = true; n_PerlinTimeBased_60.ExportToIOS = true; AddNode(n_PerlinTimeBased_60);
    // Scales the rumble volume noise through n_PerlinTimeBased_61's Mult input. It starts at
    // 0.2199235.
    UserSlider66.PrefsGuidID = "N3df7d057f38e4ec3a95842ccef2c518a"; UserSlider66.Mult = 1F; UserSlider66.Mute = false; UserSlider66.UserValue = 0.2199235F; UserSlider66.DefaultStartValue = 0.2199235F; UserSlider66.SaveToUserPrefs = true; UserSlider66.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); UserSlider66.Name = "UserSlider_"; UserSlider66.Tag = ""; UserSlider66.Category = ""; UserSlider66.PublicVariable = true; UserSlider66.ExportToAndroid = true; UserSlider66.ExportToIOS = true; AddNode(UserSlider66);
    // Rumble volume noise at frequency 23, with output to n_MapFromToRange_43.
    global::Carbon.Nodes.Generators.NodePerlinTimeBased n_PerlinTimeBased_61 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased(); n_PerlinTimeBased_61.PrefsGuidID = "N9c0d3fcd75a4475dafaddcfe2de1aea1"; n_PerlinTimeBased_61.Frequency = 23D; n_PerlinTimeBased_61.Offset = 39214D; n_PerlinTimeBased_61.Repeat = -1; n_PerlinTimeBased_61.ClampTo0_1 = false; n_PerlinTimeBased_61.RandomOffset = true; n_PerlinTimeBased_61.Name = "PerlinTimeBased_"; n_PerlinTimeBased_61.Tag = ""; n_PerlinTimeBased_61.Category = ""; n_PerlinTimeBased_61.PublicVariable = false; n_PerlinTimeBased_61.ExportToAndroid = true; n_PerlinTimeBased_61.ExportToIOS = true; AddNode(n_PerlinTimeBased_61);
    // Maps the rumble volume noise to -1..1 for input A of n_AddFloat_39.
    global::Carbon.Nodes.Mappers.NodeMapFromToRange n_MapFromToRange_43 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange(); n_MapFromToRange_43.PrefsGuidID = "N4079ae09619e4cec99b634703e6b7fd5"; n_MapFromToRange_43.FromMax = 1F; n_MapFromToRange_43.FromMin = 0F; n_MapFromToRange_43.ToMax = 1F; n_MapFromToRange_43.ToMin = -1F; n_MapFromToRange_43.Name = "MapFromToRange_"; n_MapFromToRange_43.Tag = ""; n_MapFromToRange_43.Category = ""; n_MapFromToRange_43.PublicVariable = false; n_MapFromToRange_43.ExportToAndroid = true; n_MapFromToRange_43.ExportToIOS = true; AddNode(n_MapFromToRange_43);
    // Rumble volume sum: A is the mapped noise, B is UserSliderBackgroundRumble8, and Out goes to
    // n_ClampFloat_37.
    global::Carbon.Nodes.Mathf.NodeAddFloat n_AddFloat_39 = new global::Carbon.Nodes.Mathf.NodeAddFloat(); n_AddFloat_39.PrefsGuidID = "N4e2ffd977ddc4a0c9bd1dae747434fe6"; n_AddFloat_39.Name = "AddFloat_"; n_AddFloat_39.Tag = ""; n_AddFloat_39.Category = ""; n_AddFloat_39.PublicVariable = false; n_AddFloat_39.ExportToAndroid = true; n_AddFloat_39.ExportToIOS = true; AddNode(n_AddFloat_39);
    // Applies 0..1 bounds to the rumble sum. Out goes to input A of n_MultiplyFloat_40.
    global::Carbon.Nodes.Mathf.NodeClampFloat n_ClampFloat_37 = new global::Carbon.Nodes.Mathf.NodeClampFloat(); n_ClampFloat_37.PrefsGuidID = "N84aa32359e9f49029d7344359b3802aa"; n_ClampFloat_37.ClampMax = 1F; n_ClampFloat_37.ClampMin = 0F; n_ClampFloat_37.Name = "ClampFloat_"; n_ClampFloat_37.Tag = ""; n_ClampFloat_37.Category = ""; n_ClampFloat_37.PublicVariable = false; n_ClampFloat_37.ExportToAndroid = true; n_ClampFloat_37.ExportToIOS = true; AddNode(n_ClampFloat_37);
    // Rumble conditional: A is 0.01, B is UserSliderBackgroundRumble8, and OutR feeds input B of
    // n_MultiplyFloat_40.
    global::Carbon.Nodes.Conditional.NodeConditionalFloat n_ConditionalFloat_36 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat(); n_ConditionalFloat_36.PrefsGuidID = "Naa902bd5ce4647fb99f8e87856bdedd0"; n_ConditionalFloat_36.A = 0.01F; n_ConditionalFloat_36.Name = "ConditionalFloat_"; n_ConditionalFloat_36.Tag = ""; n_ConditionalFloat_36.Category = ""; n_ConditionalFloat_36.PublicVariable = false; n_ConditionalFloat_36.ExportToAndroid = true; n_ConditionalFloat_36.ExportToIOS = true; AddNode(n_ConditionalFloat_36);
    // Rumble volume output, linked directly to n_BassAudioFile_37's Volume with no second
    // multiplier.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_40 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_40.PrefsGuidID = "Ne2a60f5982c8469faaa6e3fb682ecc22"; n_MultiplyFloat_40.Name = "MultiplyFloat_"; n_MultiplyFloat_40.Tag = ""; n_MultiplyFloat_40.Category = ""; n_MultiplyFloat_40.PublicVariable = false; n_MultiplyFloat_40.ExportToAndroid = true; n_MultiplyFloat_40.ExportToIOS = true; AddNode(n_MultiplyFloat_40);
    // Looping rumble file rumble1.ogg, attached to TimeLoop37. Active comes from RUMBLE4, Panning
    // from n_MapFromToRange_42 and Volume from n_MultiplyFloat_40.
    global::Carbon.Nodes.Audio.NodeBassAudioFile n_BassAudioFile_37 = new global::Carbon.Nodes.Audio.NodeBassAudioFile(); n_BassAudioFile_37.PrefsGuidID = "Nec6af0cc6ca149fa877f38e4a19e4a0e"; n_BassAudioFile_37.FadeTime = 0; n_BassAudioFile_37.Tempo = 1F; n_BassAudioFile_37.Looping = true; n_BassAudioFile_37.Filepath = "rumble1.ogg"; n_BassAudioFile_37.Name = "rumble1.ogg"; n_BassAudioFile_37.Tag = "Background rumble"; n_BassAudioFile_37.Category = ""; n_BassAudioFile_37.PublicVariable = false; n_BassAudioFile_37.ExportToAndroid = true; n_BassAudioFile_37.ExportToIOS = true; AddNode(n_BassAudioFile_37);
    // Main mixer, attached to TimeLoop37. The only link into it targets MasterVolume, from
    // n_MultiplyFloat_41. Its FadeTime is 1 while every audio file uses 0, FaderVolume starts at
    // 0, and Active starts true.
    Nodes.Nodes.Audio.NodeMixerSolution n_MixerSolution_1 = new Nodes.Nodes.Audio.NodeMixerSolution(); n_MixerSolution_1.PrefsGuidID = "N27038bbd800d4a9f894048b8cb5fbe0a"; n_MixerSolution_1.FadeTime = 1; n_MixerSolution_1.Active = true; n_MixerSolution_1.FaderVolume = 0F; n_MixerSolution_1.Name = "Main Mixer"; n_MixerSolution_1.Tag = ""; n_MixerSolution_1.Category = ""; n_MixerSolution_1.PublicVariable = false; n_MixerSolution_1.ExportToAndroid = true; n_MixerSolution_1.ExportToIOS = true; AddNode(n_MixerSolution_1);
    // Boolean tagged "Master volume", starting true. Its Active port is linked to input A of
    // n_MultiplyFloat_41, the same kind of float input that the sliders feed elsewhere.
    MuteAll11.PrefsGuidID = "Nf84a29e188cd4ec3b150cb740fd499b1"; MuteAll11.Active = true; MuteAll11.ActiveDefaultValue = true; MuteAll11.SaveToUserPrefs = true; MuteAll11.Name = "muteAll"; MuteAll11.Tag = "Master volume"; MuteAll11.Category = ""; MuteAll11.PublicVariable = true; MuteAll11.ExportToAndroid = true; MuteAll11.ExportToIOS = true; AddNode(MuteAll11);
    // Master slider starting at 1, linked to input B of n_MultiplyFloat_41. It is the only slider
    // with a start value of 1; every other slider starts between 0.13143 and 0.8483314.
    MasterVolume11.PrefsGuidID = "Ne1455f020f014766a88b25f3d334557c"; MasterVolume11.Mult = 1F; MasterVolume11.Mute = false; MasterVolume11.UserValue = 1F; MasterVolume11.DefaultStartValue = 1F; MasterVolume11.SaveToUserPrefs = true; MasterVolume11.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\r\n  \"Icon\": \"mastervolume.png\"\r\n}", new Newtonsoft.Json.JsonConverter[]{new Nodes.JsonConverters.Int32Converter()}); MasterVolume11.Name = "MasterVolume"; MasterVolume11.Tag = "Master volume"; MasterVolume11.Category = "Volume"; MasterVolume11.PublicVariable = true; MasterVolume11.ExportToAndroid = true; MasterVolume11.ExportToIOS = true; AddNode(MasterVolume11);
    // Combines MuteAll11 on A with MasterVolume11 on B and sends the result to the mixer's
    // MasterVolume. This is the only path from a user control to n_MixerSolution_1.
    global::Carbon.Nodes.Mathf.NodeMultiplyFloat n_MultiplyFloat_41 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat(); n_MultiplyFloat_41.PrefsGuidID = "Ne0ad3a61127641f4a1c409b93d062fe9"; n_MultiplyFloat_41.Name = "x Mult"; n_MultiplyFloat_41.Tag = ""; n_MultiplyFloat_41.Category = ""; n_MultiplyFloat_41.PublicVariable = false; n_MultiplyFloat_41.ExportToAndroid = true; n_MultiplyFloat_41.ExportToIOS = true; AddNode(n_MultiplyFloat_41);
// Attaches the 24 time-driven nodes: all 14 Perlin generators, all 7 audio files, both effect
// players and the mixer. Sliders, switches, mappers, adders, clamps, conditionals, multipliers,
// the pitch node, the effect pool and the occurrence slider are not attached. A node added above
// is not attached unless it also appears in this list.
TimeLoop37.Attach(n_PerlinTimeBased_23);
TimeLoop37.Attach(n_PerlinTimeBased_31);
TimeLoop37.Attach(n_BassAudioFile_25);
TimeLoop37.Attach(n_BassAudioFile_28);
TimeLoop37.Attach(n_PerlinTimeBased_36);
TimeLoop37.Attach(n_PerlinTimeBased_38);
TimeLoop37.Attach(n_PerlinTimeBased_45);
TimeLoop37.Attach(n_BassAudioFile_33);
TimeLoop37.Attach(n_BassAudioFile_34);
TimeLoop37.Attach(n_PerlinTimeBased_37);
TimeLoop37.Attach(n_PerlinTimeBased_39);
TimeLoop37.Attach(n_AutoEffectsPlayer_1);
TimeLoop37.Attach(n_SingleShotEffectsPlayer_2);
TimeLoop37.Attach(n_PerlinTimeBased_47);
TimeLoop37.Attach(n_BassAudioFile_35);
TimeLoop37.Attach(n_PerlinTimeBased_52);
TimeLoop37.Attach(n_PerlinTimeBased_44);
TimeLoop37.Attach(n_BassAudioFile_36);
TimeLoop37.Attach(n_PerlinTimeBased_57);
TimeLoop37.Attach(n_PerlinTimeBased_54);
TimeLoop37.Attach(n_PerlinTimeBased_60);
TimeLoop37.Attach(n_PerlinTimeBased_61);
TimeLoop37.Attach(n_BassAudioFile_37);
TimeLoop37.Attach(n_MixerSolution_1);
    // Each OneWayLink names a source node and its output port, then a target node and its input
    // port, followed by the same three flags (true, false, false) on every link. Port names are
    // plain strings, so the compiler does not catch a misspelt port name. The links are grouped by
    // layer: Background, River, Waves, Splashes, Polar wind, Wind, rumble, then master.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_39 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_23, "Out", n_MapFromToRange_17, "In", true, false, false);
    // Background volume chain: UserSlider62 scales the noise, which is mapped, added to
    // UserSliderBackground9, clamped, multiplied by the conditional's OutR and sent to the file's
    // Volume. The same shape repeats for every volume chain that follows.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_40 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider62, "Out", n_PerlinTimeBased_31, "Mult", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_41 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_31, "Out", n_MapFromToRange_32, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_42 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_32, "Out", n_AddFloat_26, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_43 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderBackground9, "Out", n_AddFloat_26, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_44 = new global::Carbon.Nodes.Connectors.OneWayLink(n_AddFloat_26, "Out", n_ClampFloat_30, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_45 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderBackground9, "Out", n_ConditionalFloat_27, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_46 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ClampFloat_30, "Out", n_MultiplyFloat_31, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_47 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ConditionalFloat_27, "OutR", n_MultiplyFloat_31, "B", true, false, false);
    // BooleanBackground drives only the Background file. Each switch below is linked to its own
    // layer's file or player.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_48 = new global::Carbon.Nodes.Connectors.OneWayLink(BooleanBackground, "Active", n_BassAudioFile_25, "Active", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_49 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_17, "Out", n_BassAudioFile_25, "Panning", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_50 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_31, "Out", n_BassAudioFile_25, "Volume", true, false, false);
    // River links: the switch and the pan chain from n_PerlinTimeBased_36. Then the pitch path, in
    // which the file's Stream output feeds the pitch node's Stream input and n_MapFromToRange_33
    // sets its Pitch.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_51 = new global::Carbon.Nodes.Connectors.OneWayLink(RIVER1, "Active", n_BassAudioFile_28, "Active", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_52 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_34, "Out", n_BassAudioFile_28, "Panning", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_53 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_36, "Out", n_MapFromToRange_34, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_54 = new global::Carbon.Nodes.Connectors.OneWayLink(n_BassAudioFile_28, "Stream", n_PitchShift_26, "Stream", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_55 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_33, "Out", n_PitchShift_26, "Pitch", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_56 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_38, "Out", n_MapFromToRange_33, "In", true, false, false);
    // River volume chain, using Variation173 as the noise scale and UserSliderStream9 in both the
    // adder and the conditional.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_57 = new global::Carbon.Nodes.Connectors.OneWayLink(Variation173, "Out", n_PerlinTimeBased_45, "Mult", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_58 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_45, "Out", n_MapFromToRange_30, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_59 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderStream9, "Out", n_AddFloat_31, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_60 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_30, "Out", n_AddFloat_31, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_61 = new global::Carbon.Nodes.Connectors.OneWayLink(n_AddFloat_31, "Out", n_ClampFloat_28, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_62 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderStream9, "Out", n_ConditionalFloat_28, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_63 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ClampFloat_28, "Out", n_MultiplyFloat_32, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_64 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ConditionalFloat_28, "OutR", n_MultiplyFloat_32, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_65 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_32, "Out", n_BassAudioFile_28, "Volume", true, false, false);
    // Waves links: one switch drives two files. Then come two parallel volume chains, each with
    // its own Variation slider and Perlin generator, but both using UserSliderWaves5 as B in the
    // adder and in the conditional.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_66 = new global::Carbon.Nodes.Connectors.OneWayLink(BooleanWaves, "Active", n_BassAudioFile_33, "Active", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_67 = new global::Carbon.Nodes.Connectors.OneWayLink(BooleanWaves, "Active", n_BassAudioFile_34, "Active", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_68 = new global::Carbon.Nodes.Connectors.OneWayLink(Variation174, "Out", n_PerlinTimeBased_37, "Mult", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_69 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_37, "Out", n_MapFromToRange_35, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_70 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderWaves5, "Out", n_AddFloat_34, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_71 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_35, "Out", n_AddFloat_34, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_72 = new global::Carbon.Nodes.Connectors.OneWayLink(n_AddFloat_34, "Out", n_ClampFloat_32, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_73 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderWaves5, "Out", n_ConditionalFloat_31, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_74 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ClampFloat_32, "Out", n_MultiplyFloat_33, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_75 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ConditionalFloat_31, "OutR", n_MultiplyFloat_33, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_76 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_33, "Out", n_BassAudioFile_33, "Volume", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_77 = new global::Carbon.Nodes.Connectors.OneWayLink(Variation175, "Out", n_PerlinTimeBased_39, "Mult", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_78 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_39, "Out", n_MapFromToRange_36, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_79 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderWaves5, "Out", n_AddFloat_35, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_80 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_36, "Out", n_AddFloat_35, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_81 = new global::Carbon.Nodes.Connectors.OneWayLink(n_AddFloat_35, "Out", n_ClampFloat_33, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_82 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderWaves5, "Out", n_ConditionalFloat_32, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_83 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ClampFloat_33, "Out", n_MultiplyFloat_34, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_84 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ConditionalFloat_32, "OutR", n_MultiplyFloat_34, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_85 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_34, "Out", n_BassAudioFile_34, "Volume", true, false, false);
    // Splashes links: the pool's Instance feeds both players. The occurrence slider's Ref feeds
    // only the automatic player's random-provider input, and BooleanSplashes2 switches only the
    // automatic player.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_86 = new global::Carbon.Nodes.Connectors.OneWayLink(n_EffectsPool_1, "Instance", n_AutoEffectsPlayer_1, "FxPool", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_87 = new global::Carbon.Nodes.Connectors.OneWayLink(OccurrenceSliderSplashes4, "Ref", n_AutoEffectsPlayer_1, "IRndProvider", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_88 = new global::Carbon.Nodes.Connectors.OneWayLink(BooleanSplashes2, "Active", n_AutoEffectsPlayer_1, "Active", true, false, false);
    // UserSliderSplashes4 goes straight to the single-shot player's Volume. Further down it also
    // feeds the automatic player's noise chain through the adder and the conditional.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_89 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderSplashes4, "Out", n_SingleShotEffectsPlayer_2, "Volume", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_90 = new global::Carbon.Nodes.Connectors.OneWayLink(n_EffectsPool_1, "Instance", n_SingleShotEffectsPlayer_2, "FxPool", true, false, false);
    // Splashes volume chain for the automatic player, scaled by UserSlider63 and ending at
    // n_AutoEffectsPlayer_1's Volume.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_91 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider63, "Out", n_PerlinTimeBased_47, "Mult", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_92 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_47, "Out", n_MapFromToRange_37, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_93 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderSplashes4, "Out", n_AddFloat_36, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_94 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_37, "Out", n_AddFloat_36, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_95 = new global::Carbon.Nodes.Connectors.OneWayLink(n_AddFloat_36, "Out", n_ClampFloat_34, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_96 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderSplashes4, "Out", n_ConditionalFloat_33, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_97 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ClampFloat_34, "Out", n_MultiplyFloat_35, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_98 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ConditionalFloat_33, "OutR", n_MultiplyFloat_35, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_99 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_35, "Out", n_AutoEffectsPlayer_1, "Volume", true, false, false);
    // Polar wind links: the pan path through the -0.7..0.7 mapper and the switch, followed by the
    // volume chain scaled by UserSlider64.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_100 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_39, "Out", n_BassAudioFile_35, "Panning", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_101 = new global::Carbon.Nodes.Connectors.OneWayLink(BooleanPolarWind, "Active", n_BassAudioFile_35, "Active", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_102 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_52, "Out", n_MapFromToRange_39, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_103 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider64, "Out", n_PerlinTimeBased_44, "Mult", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_104 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_44, "Out", n_MapFromToRange_38, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_105 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_38, "Out", n_AddFloat_37, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_106 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderPolarWind, "Out", n_AddFloat_37, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_107 = new global::Carbon.Nodes.Connectors.OneWayLink(n_AddFloat_37, "Out", n_ClampFloat_35, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_108 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderPolarWind, "Out", n_ConditionalFloat_34, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_109 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ClampFloat_35, "Out", n_MultiplyFloat_36, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_110 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ConditionalFloat_34, "OutR", n_MultiplyFloat_36, "B", true, false, false);
    // The Polar wind product passes through n_MultiplyFloat_37 before it reaches the file. The
    // Wind layer does the same with n_MultiplyFloat_39.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_111 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_36, "Out", n_MultiplyFloat_37, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_112 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_37, "Out", n_BassAudioFile_35, "Volume", true, false, false);
    // Wind links: the switch, the pan path through the -0.7..0.7 mapper, and the volume chain
    // scaled by UserSlider65 that ends in two multipliers.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_113 = new global::Carbon.Nodes.Connectors.OneWayLink(BooleanWind1, "Active", n_BassAudioFile_36, "Active", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_114 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_41, "Out", n_BassAudioFile_36, "Panning", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_115 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_57, "Out", n_MapFromToRange_41, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_116 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider65, "Out", n_PerlinTimeBased_54, "Mult", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_117 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_54, "Out", n_MapFromToRange_40, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_118 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderWind6, "Out", n_AddFloat_38, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_119 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_40, "Out", n_AddFloat_38, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_120 = new global::Carbon.Nodes.Connectors.OneWayLink(n_AddFloat_38, "Out", n_ClampFloat_36, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_121 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderWind6, "Out", n_ConditionalFloat_35, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_122 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ClampFloat_36, "Out", n_MultiplyFloat_38, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_123 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ConditionalFloat_35, "OutR", n_MultiplyFloat_38, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_124 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_38, "Out", n_MultiplyFloat_39, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_125 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_39, "Out", n_BassAudioFile_36, "Volume", true, false, false);
    // Rumble links: the pan path, the volume chain scaled by UserSlider66, and the switch. The
    // file's own links come last.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_126 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_60, "Out", n_MapFromToRange_42, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_127 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider66, "Out", n_PerlinTimeBased_61, "Mult", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_128 = new global::Carbon.Nodes.Connectors.OneWayLink(n_PerlinTimeBased_61, "Out", n_MapFromToRange_43, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_129 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderBackgroundRumble8, "Out", n_AddFloat_39, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_130 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_43, "Out", n_AddFloat_39, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_131 = new global::Carbon.Nodes.Connectors.OneWayLink(n_AddFloat_39, "Out", n_ClampFloat_37, "In", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_132 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSliderBackgroundRumble8, "Out", n_ConditionalFloat_36, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_133 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ClampFloat_37, "Out", n_MultiplyFloat_40, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_134 = new global::Carbon.Nodes.Connectors.OneWayLink(n_ConditionalFloat_36, "OutR", n_MultiplyFloat_40, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_135 = new global::Carbon.Nodes.Connectors.OneWayLink(RUMBLE4, "Active", n_BassAudioFile_37, "Active", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_136 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MapFromToRange_42, "Out", n_BassAudioFile_37, "Panning", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_137 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_40, "Out", n_BassAudioFile_37, "Volume", true, false, false);
    // Master path: the mute boolean and the master slider meet in n_MultiplyFloat_41, whose Out is
    // the only link into the mixer.
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_138 = new global::Carbon.Nodes.Connectors.OneWayLink(MuteAll11, "Active", n_MultiplyFloat_41, "A", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_139 = new global::Carbon.Nodes.Connectors.OneWayLink(MasterVolume11, "Out", n_MultiplyFloat_41, "B", true, false, false);
    global::Carbon.Nodes.Connectors.OneWayLink n_OneWayLink_140 = new global::Carbon.Nodes.Connectors.OneWayLink(n_MultiplyFloat_41, "Out", n_MixerSolution_1, "MasterVolume", true, false, false);
// Gives every node a GuidID, 101 assignments in the same order as the AddNode calls. These strings
// are assigned in addition to the PrefsGuidID values set in the first pass.
TimeLoop37.GuidID = "Nde1c6adddbca4975987d9730930d86c6";
UserSliderBackground9.GuidID = "N7264832325624261906e3103360cf1a7";
BooleanBackground.GuidID = "Nedc36a4f07de443db71d3179b6bc631a";
n_MapFromToRange_17.GuidID = "Nb78792e9da1a44958b7af06c08db3551";
n_PerlinTimeBased_23.GuidID = "Ndd11d8480ada45019af10830e2ab7c5f";
UserSlider62.GuidID = "N781748b3148d494aaab0f2bf022bc23b";
n_PerlinTimeBased_31.GuidID = "N5e10a0dfa105468c88074fae1ffd67fa";
n_MapFromToRange_32.GuidID = "N7d9dab17c0204e9ebdaf00715fe74f7f";
n_AddFloat_26.GuidID = "N4d4ae10c5044498893cc1f86e7c72d50";
n_ClampFloat_30.GuidID = "N7a5fc4a9ec2840df8732d6ba3dcd7f83";
n_ConditionalFloat_27.GuidID = "N83082ed610a5463c8dc6f6d8080acbe0";
n_MultiplyFloat_31.GuidID = "Naac500b904a34e1485dcafc4fb361d1a";
n_BassAudioFile_25.GuidID = "Nc99ec423e1a748b6a9fd151f76adea16";
UserSliderStream9.GuidID = "N06d2f7aef5754d09bfbcb6023d2612d0";
RIVER1.GuidID = "N6f68c6f145204a7ba403305287b2dfb2";
n_MapFromToRange_34.GuidID = "N8a43e13c560441a89fc358bf87ca36e9";
n_BassAudioFile_28.GuidID = "N5ceefa7ba4f44d56985a08ad91ef5d7d";
n_PerlinTimeBased_36.GuidID = "N903f36186b7a4df39eb0c87ee779a91f";
n_PitchShift_26.GuidID = "N24ccd445690b4a89968d7a6736f95a71";
n_MapFromToRange_33.GuidID = "N7de2f11fb5f34595b99be4307a522056";
n_PerlinTimeBased_38.GuidID = "Nd5e14b775c954f1ba7a481547c4de70c";
Variation173.GuidID = "N4a61519ac0b54a9c814f22260e50b80d";
n_PerlinTimeBased_45.GuidID = "Ne77b0e06e573417bb8ca2e26231d567e";
n_MapFromToRange_30.GuidID = "N1f38d277388346a8a2003199d05b298a";
n_AddFloat_31.GuidID = "Nec97e885236041c4ac517256b58a0ccb";
n_ClampFloat_28.GuidID = "N9899387516484865adb13e5f724201ec";
n_ConditionalFloat_28.GuidID = "N30230a948ffa4693ac880e1d0b5f6921";
n_MultiplyFloat_32.GuidID = "Nc7c5419519794d8385f5c4bb089143dc";
UserSliderWaves5.GuidID = "N71c67894d76e41398c655e3da6fd8973";
BooleanWaves.GuidID = "N81ae0fc882944ef3a37273c43eedf2c3";
n_BassAudioFile_33.GuidID = "Naf401e515dad4f45a9d04d2dafcabd96";
n_BassAudioFile_34.GuidID = "N0ab91da44ee54c50a4814f036412dff7";
Variation174.GuidID = "N28d77330fbf347818b27727686a64f2d";
n_PerlinTimeBased_37.GuidID = "N06eb45f9f7bd42fcace6aaff50b11864";
n_MapFromToRange_35.GuidID = "N32cb5fd2c6a6455facf24e1aa322de89";
n_AddFloat_34.GuidID = "N6ee4b589ea1a4faba38f598ea340951e";
n_ClampFloat_32.GuidID = "N322c4ed710054d1faf1389b11ff96edc";
n_ConditionalFloat_31.GuidID = "Nbb9ad9a5b61b4dbeafc617988cc04963";
n_MultiplyFloat_33.GuidID = "Ne6219791f3b441b0a77fbda3bf832ab7";
Variation175.GuidID = "N5af2b24e670f42c889c594840f48cef1";
n_PerlinTimeBased_39.GuidID = "Nd587c49f6791469bb9e9f1be4cd0a456";
n_MapFromToRange_36.GuidID = "N0a7ff0dcecee4f779715ffdc6ab7bea4";
n_AddFloat_35.GuidID = "Nf431b731bef947b1bc05c0666253b892";
n_ClampFloat_33.GuidID = "N39f1ac6e3fa0464396134ea4ce98cb07";
n_ConditionalFloat_32.GuidID = "Nfca298e4a67c448f9347aaf55d4287fb";
n_MultiplyFloat_34.GuidID = "N1352d81a2dae438cad7574055694e3bd";
n_AutoEffectsPlayer_1.GuidID = "N5c5f9a0dd7fa48bb9699f39d5b4020a2";
UserSliderSplashes4.GuidID = "N29bf7e366c844936bbdb45ddc9aace75";
n_EffectsPool_1.GuidID = "Naaed05e613aa4d7f8451c4db59cb658f";
OccurrenceSliderSplashes4.GuidID = "N0818880b5854423785c0d86ced0c1ab8";
BooleanSplashes2.GuidID = "N4bef4c6e0b6b45d6b5690b07aab21ab2";
n_SingleShotEffectsPlayer_2.GuidID = "Na4c040ed572a46d98d6055ab6becd34f";
UserSlider63.GuidID = "N9d969418a07146029771b9bc6934baa4";
n_PerlinTimeBased_47.GuidID = "N315e63ad94dc449597775217c1306e9e";
n_MapFromToRange_37.GuidID = "N91dba4e210d94474904a6d80052fa275";
n_AddFloat_36.GuidID = "Nc359e4bfa8dc4b36b91bef24fd315094";
n_ClampFloat_34.GuidID = "Nbd51ca193ba0457fa6e4d05ee8938d00";
n_ConditionalFloat_33.GuidID = "N7463879540c5472aa8ff3db50187e61a";
n_MultiplyFloat_35.GuidID = "Naa76ad17ed09400fb3ed31cff1441ce9";
UserSliderPolarWind.GuidID = "N71e2d5df9f644741a3d1dcce419d6cf9";
BooleanPolarWind.GuidID = "N04e304f191fd4c8bb27aef6eea029e78";
n_MapFromToRange_39.GuidID = "N902f1485ed6e4b0c9a99d5bc9363771d";
n_BassAudioFile_35.GuidID = "N03b1689d95cd4c60aecfdd41c24df845";
n_PerlinTimeBased_52.GuidID = "N5ea32a4b673d48b38a00b63e45899c03";
UserSlider64.GuidID = "N5357f4f3ef7d4157a3f6f277e105bef0";
n_PerlinTimeBased_44.GuidID = "N56ccd3c0a364475587fc83678646ce4e";
n_MapFromToRange_38.GuidID = "N702d45e4b41140e8b8e4ececd60afc99";
n_AddFloat_37.GuidID = "Nf444512b599e4bdf9df92ff30696b492";
n_ClampFloat_35.GuidID = "N3874c5a9fd0843598001e9fe7d607a8b";
n_ConditionalFloat_34.GuidID = "N4265d0895c6c4646977eb1527d88b2ae";
n_MultiplyFloat_36.GuidID = "N374f2435493d48d9a6ce30febeb55140";
n_MultiplyFloat_37.GuidID = "Ndb126ab7ec8c491cb850fb1b1d72efac";
UserSliderWind6.GuidID = "Nd93cfcc4775c475392a4560c09943e8a";
BooleanWind1.GuidID = "Na16d149ffca44b8cba78659a0535c70c";
n_MapFromToRange_41.GuidID = "Nfd75d3ecbb6342469fb66818b76b7907";
n_BassAudioFile_36.GuidID = "N45458038142540688b58871b912876ba";
n_PerlinTimeBased_57.GuidID = "N150e5e6f52c643b9a6b72d0b03664969";
UserSlider65.GuidID = "N2465ca58b71247d6b3a5184df1e0f2e1";
n_PerlinTimeBased_54.GuidID = "N3063528373514a0fb6a834de026edd61";
n_MapFromToRange_40.GuidID = "N100d4cbab9244101b712ccb8d0aca395";
n_AddFloat_38.GuidID = "Ne58d0090f7b04a5eb6e9bfc98f03fc5d";
n_ClampFloat_36.GuidID = "N76acc209ac8c4ebfa18545ea580e4b3c";
n_ConditionalFloat_35.GuidID = "N9f528b4fb69c4c5b8fcdd725c9a0a56c";
n_MultiplyFloat_38.GuidID = "Nd9516eaa1cef45fcabfdbd2b09d46e06";
n_MultiplyFloat_39.GuidID = "N80db97d698c64b539fd98c8a2fefd240";
UserSliderBackgroundRumble8.GuidID = "Na14e8c706419480183bc10c7ec965a2a";
RUMBLE4.GuidID = "Nb279d96b52124645b4e560e6011e2e05";
n_MapFromToRange_42.GuidID = "N3a6d873109524779acac82d51bc31d33";
n_PerlinTimeBased_60.GuidID = "N4cd2a29aed0b44629b50527405de1d3d";
UserSlider66.GuidID = "N4f16028974cd4be7a36ea3d7d091922f";
n_PerlinTimeBased_61.GuidID = "N62bede8f643140b9aa006bbd49712f7b";
n_MapFromToRange_43.GuidID = "N723f6f62f7c24e74885d54c7f0d03863";
n_AddFloat_39.GuidID = "N25dc20361943447cbdff7bbad00ead72";
n_ClampFloat_37.GuidID = "N9e6bf9bb2c584fd7a11defaebddb1415";
n_ConditionalFloat_36.GuidID = "Nd51e54605f1d49e3a6c3d81cb1efd203";
n_MultiplyFloat_40.GuidID = "N4d2a46a1fcf64340a9b5b24c1df030e8";
n_BassAudioFile_37.GuidID = "Nc18b05c4340e49a4bb554b10f45c50c9";
n_MixerSolution_1.GuidID = "Nfd52691417da4b899683c9325f42ed1c";
MuteAll11.GuidID = "N41949e9593d34971a857d91dec81a2eb";
MasterVolume11.GuidID = "N1e696e0e3efd40dbb7824ced904747be";
n_MultiplyFloat_41.GuidID = "Nf38a7800d26e4b4a880d0b7af12377df";
// Replaces the preset data with a freshly parsed UIPresetData. Its preset and name lists are
// empty, its control lists hold one boolean entry and one slider entry, and its occurrence-slider
// list is empty.
this.Uipresets.Data = Newtonsoft.Json.JsonConvert.DeserializeObject<Nodes.UIPresets.UIPresetData>("{\r\n  \"GUID\": \"UI01402956c0544d7eab871a922a11a01f\",\r\n  \"UIPresets\": [],\r\n  \"UIPresets_User\": [],\r\n  \"Controls\": {\r\n    \"Name\": \"UIControls\",\r\n    \"NodeBooleanList\": [\r\n      {\r\n        \"PGuid\": \"N5b7d814372154be19dbf66f92275d1ae\",\r\n        \"Value\": false,\r\n        \"UserPreset\": false\r\n      }\r\n    ],\r\n    \"NodeUserSliderList\": [\r\n      {\r\n        \"PGuid\": \"Na1c9083371804930b28ee151af584a26\",\r\n        \"Value\": 0.0,\r\n        \"UserPreset\": false\r\n      }\r\n    ],\r\n    \"NodeUserOccurrenceSliderList\": []\r\n  },\r\n  \"Version\": 0.0,\r\n  \"UIPresetNames\": [],\r\n  \"UIPresetUserNames\": [],\r\n  \"UIAllPresetNames\": []\r\n}");
// Runs on the object assigned on the previous line, so it must stay after that assignment. If the
// two lines were swapped, the call would act on whatever Data held before, and the deserialized
// JSON would then replace what it loaded.
this.Uipresets.Data.LoadUserPresetsFromPrefs();
}
        
        /// <summary>
        /// The public fields hold exactly the 26 nodes whose PublicVariable is set true in Setup:
        /// the ticker, every slider, every switch and the occurrence slider. Every other node is a
        /// local of Setup. Field initializers run when the scene object is constructed, so these
        /// fields are non-null before Setup runs, and Setup only configures them.
        /// </summary>
        public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop37 = new global::Carbon.Nodes.Time.NodeTickerLoop();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderBackground9 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanBackground = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider62 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderStream9 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean RIVER1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation173 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// Shared waves volume slider, held as a field like every other per-layer volume slider so
        /// its value can be read or set from outside Setup.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWaves5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWaves = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation174 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider Variation175 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderSplashes4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// The only occurrence control in the graph, kept as a field alongside the sliders and
        /// switches.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSliderSplashes4 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanSplashes2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider63 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderPolarWind = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanPolarWind = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider64 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderWind6 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean BooleanWind1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider65 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSliderBackgroundRumble8 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean RUMBLE4 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider66 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// Mute switch feeding the master multiplier. Like every NodeBoolean field here, it is
        /// configured with SaveToUserPrefs on in Setup.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll11 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        /// <summary>
        /// Master volume slider. Through n_MultiplyFloat_41 it is one of the two controls whose
        /// values reach the mixer's MasterVolume.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume11 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
}
}
