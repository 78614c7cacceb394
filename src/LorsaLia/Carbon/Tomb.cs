/*
 * Builds one scene graph that plays three sound layers and sends colour commands to lights, all
 * stepped by a single ticker loop. Setup assigns the scene's identity values, creates 64 nodes,
 * registers each with AddNode, attaches 23 of them to TimeLoop16, wires 61 one-way links and gives
 * every node a GuidID. Each sound layer takes its volume from a user slider multiplied by Perlin
 * noise and its Active flag from a boolean switch. The two looping files also take their panning
 * from a second noise mapped to -1..1, while the bat layer plays clips from an effects pool at
 * intervals set by an occurrence slider. On the light side, two colour command producers run in
 * parallel: one is fed by a noise-selected gradient, the other by the Sky Color slider, and the
 * Manual Sky Color switch decides which one is active. Brightness, mute and master volume controls
 * reach the producers and the mixer through small math nodes.
 */
using Newtonsoft.Json;
using Nodes.JsonConverters;

namespace LorsaLia.Carbon
{
	/// <summary>
	/// One scene graph: Setup creates and configures every node, registers it with AddNode,
	/// attaches the ticked ones to the time loop, links their ports, then assigns GuidIDs.
	/// </summary>
	public class Tomb : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		/// <summary>
		/// Builds the whole graph; call it once per instance, because the public control fields are
		/// configured and added again on every call.
		/// </summary>
		public override void Setup()
		{ 
			SOLUTIONGUID = "Sdca5fccdc136405f94d36726acd77bcc";
			Name = "Tomb";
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

			// CustomDataDefault and CustomData are parsed from the same JSON into separate
			// dictionaries, so a change to one does not affect the other.
			CustomDataDefault = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{
  ""BoughtScene"": false,
  ""IAPProductID"": """"
}", new Int32Converter());

			CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{
  ""BoughtScene"": false,
  ""IAPProductID"": """"
}", new Int32Converter());
			Index = 15;

			// TimeLoop16 is the only ticker loop in this graph and every Attach call below targets
			// it, so changing its rate changes the rate for all 23 ticked nodes at once.
			TimeLoop16.PrefsGuidID = "Nb0c4a7bdda5a4eff91d732c4dffe8cbc";
			// FPS and FrameRate are both given 20 here; set them as a pair when changing the
			// loop's rate, because this code always sets the two together.
			TimeLoop16.FPS = 20;
			TimeLoop16.FrameRate = 20;
            TimeLoop16.Name = "Time Loop";
			TimeLoop16.Tag = "";
			TimeLoop16.Category = "";
			// PublicVariable is true on exactly the nodes held in public fields, the loop
			// included, and false on every local node created inside Setup; keep that split when
			// adding a node.
			TimeLoop16.PublicVariable = true;
			// ExportToAndroid and ExportToIOS are set to true on every node in this graph.
			TimeLoop16.ExportToAndroid = true;
			TimeLoop16.ExportToIOS = true;
			AddNode(TimeLoop16);

			// Plays the bat clips. Its Active, FxPool, IRndProvider and Volume inputs all arrive
			// through links further down, so the values set here are only its fixed playback
			// settings, not the run-time inputs.
			global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer autoEffectsPlayer5 = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
			autoEffectsPlayer5.PrefsGuidID = "N5d2103c1c5504935a2cdc73407f05201";
			autoEffectsPlayer5.MixerVolume = 1.000000f;
			autoEffectsPlayer5.FadeTime = 0;
			autoEffectsPlayer5.OverlapAllowed = true;
			autoEffectsPlayer5.PlayOffset = 0;
			autoEffectsPlayer5.Panning = 0.000000f;
			autoEffectsPlayer5.BriFxMult = 1.000000f;
			autoEffectsPlayer5.OverrideColor = -1;
			autoEffectsPlayer5.AllowOverrideColor = true;
			autoEffectsPlayer5.OverrideOnState = true;
			// Active on this player is driven by the BATS3 switch through a link, so this flag
			// governs what happens to clips that are already playing when that switch goes off.
			autoEffectsPlayer5.StopImmediatelyWhenDeactivated = true;
			autoEffectsPlayer5.Priority = 0;
			autoEffectsPlayer5.CurrentlyPlaying = 0;
			autoEffectsPlayer5.ModulateLevelsWithVolume = false;
			autoEffectsPlayer5.Name = "Fx AutoPlayer";
			autoEffectsPlayer5.Tag = "";
			autoEffectsPlayer5.Category = "";
			autoEffectsPlayer5.PublicVariable = false;
			autoEffectsPlayer5.ExportToAndroid = true;
			autoEffectsPlayer5.ExportToIOS = true;
			// This is the first node attached to the time loop, so it is ticked; the pool,
			// occurrence slider, switch and volume chain that feed it are not attached and are
			// read only through their links.
			AddNode(autoEffectsPlayer5);

			// Volume slider for the bat effects; its Out feeds input A of multiplyFloat53.
			// UserValue and DefaultStartValue carry the same number, so the current value starts
			// equal to the default.
			UserSlider183.PrefsGuidID = "N7fbc5763a7234c888458c79c22cd0d28";
			UserSlider183.Mult = 1.000000f;
			UserSlider183.Mute = false;
			UserSlider183.UserValue = 0.4404418f;
			UserSlider183.DefaultStartValue = 0.4404418f;
			// SaveToUserPrefs is true on every user slider, occurrence slider and boolean switch
			// configured in this graph, including the light and master controls further down.
			UserSlider183.SaveToUserPrefs = true;
			UserSlider183.CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{
  ""Icon"": """"
}", new Int32Converter());
            UserSlider183.Name = "User Slider";
			UserSlider183.Tag = "";
			UserSlider183.Category = "";
			UserSlider183.PublicVariable = true;
			UserSlider183.ExportToAndroid = true;
			UserSlider183.ExportToIOS = true;
			AddNode(UserSlider183);

			// Noise for the bat volume, feeding input B of multiplyFloat53. perlinTime22,
			// perlinTime23 and perlinTime25 all carry the same PrefsGuidID, as do the three x Mult
			// nodes, so that value does not single out one node; GuidID does.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime22 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			perlinTime22.PrefsGuidID = "N06fd2e719ae140ec85d2b40e82392865";
			// Several noise nodes share an Offset, but RandomOffset is set on each of them.
			perlinTime22.Frequency = 25.000000;
			perlinTime22.Offset = 42985.000000;
			perlinTime22.Mult = 1.000000f;
			// Repeat is -1 on every Perlin node in this graph.
			perlinTime22.Repeat = -1;
			// ClampTo0_1 is false on the five sound noises, perlinTime22 to perlinTime26, and true
			// on the six light noises from perlinTime27 onward.
			perlinTime22.ClampTo0_1 = false;
			perlinTime22.RandomOffset = true;
			perlinTime22.Name = "Perlin Time";
			perlinTime22.Tag = "";
			perlinTime22.Category = "";
			perlinTime22.PublicVariable = false;
			perlinTime22.ExportToAndroid = true;
			perlinTime22.ExportToIOS = true;
			AddNode(perlinTime22);

			// Multiplies the bat slider on A by perlinTime22 on B. At the default 0.4404418, a
			// noise value of 0.25 gives about 0.110. Its Out passes through mapFromToRange26
			// before it reaches the player.
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat multiplyFloat53 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			multiplyFloat53.PrefsGuidID = "N5bce144ead614276b0ca573a44c75c06";
            multiplyFloat53.Name = "x Mult";
			multiplyFloat53.Tag = "";
			multiplyFloat53.Category = "";
			multiplyFloat53.PublicVariable = false;
			multiplyFloat53.ExportToAndroid = true;
			multiplyFloat53.ExportToIOS = true;
			AddNode(multiplyFloat53);

			// Supplies the bat clips. Its Instance output is linked into the player's FxPool input
			// and no other node reads from it; timing comes separately from OccurrenceSlider133.
			global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool effectsPool31 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
			effectsPool31.PrefsGuidID = "N5baacaf09f5647308e203e5d02e58a82";
			// Nine entries, each with Weight 1 and with equal min and max for both start volume
			// and start pan, so no entry is weighted above another and these ranges fix every clip
			// at volume 1 and pan 0.
			effectsPool31.FxList = JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>(@"[
  {
    ""ResourceName"": ""Bats1"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bats1.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""Bats3"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bats3.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""Bats4"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bats4.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""Bats5"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bats5.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""Bats6"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bats6.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""Bats7"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bats7.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""Bats8"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bats8.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""Bats9"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bats9.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""Bats11"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bats11.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  }
]");
			// ProvideRandom is set on the pool itself. The pool is not attached to the loop; only
			// the player that draws from it is ticked.
			effectsPool31.ProvideRandom = true;
            effectsPool31.Name = "FxPool";
			effectsPool31.Tag = "";
			effectsPool31.Category = "";
			effectsPool31.PublicVariable = false;
			effectsPool31.ExportToAndroid = true;
			effectsPool31.ExportToIOS = true;
			AddNode(effectsPool31);

			// Timing source for the bat player, passed through its Ref output into the player's
			// IRndProvider. Pos and DefaultPosition both start at 0.4131944.
			OccurrenceSlider133.PrefsGuidID = "N2029b2a4788e4d3895843c2d02d80ae5";
			OccurrenceSlider133.Pos = 0.4131944f;
			OccurrenceSlider133.DefaultPosition = 0.4131944f;
			// At both ends of the slider the lower interval bound stays under the upper one:
			// MinMin 10 is below MaxMin 20, and MinMax 30 is below MaxMax 60.
			OccurrenceSlider133.MinMin = 10.000000f;
			OccurrenceSlider133.MinMax = 30.000000f;
			OccurrenceSlider133.MaxMin = 20.000000f;
			OccurrenceSlider133.MaxMax = 60.000000f;
			OccurrenceSlider133.SaveToUserPrefs = true;
            OccurrenceSlider133.Name = "Occurrence Slider";
			OccurrenceSlider133.Tag = "";
			OccurrenceSlider133.Category = "";
			OccurrenceSlider133.PublicVariable = true;
			OccurrenceSlider133.ExportToAndroid = true;
			OccurrenceSlider133.ExportToIOS = true;
			AddNode(OccurrenceSlider133);

			// Switch for the bat layer; its Active output becomes the player's Active input. Like
			// MUSIC15 and BACKGROUND2, it starts switched on, with the default matching the
			// current value.
			BATS3.PrefsGuidID = "N910a1a5cb0fb4b8bab79dc8e5d7b8f5c";
			BATS3.Active = true;
			BATS3.ActiveDefaultValue = true;
			BATS3.SaveToUserPrefs = true;
            BATS3.Name = "BATS";
			BATS3.Tag = "";
			BATS3.Category = "";
			BATS3.PublicVariable = true;
			BATS3.ExportToAndroid = true;
			BATS3.ExportToIOS = true;
			AddNode(BATS3);

			// Sits between multiplyFloat53 and the player's Volume. The music and background
			// volumes skip this step: their x Mult products go straight into the audio files.
			global::Carbon.Nodes.Mappers.NodeMapFromToRange mapFromToRange26 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			mapFromToRange26.PrefsGuidID = "Na6adf2d560b9422699ef3cf74266ec19";
			mapFromToRange26.FromMax = 1.000000f;
			mapFromToRange26.FromMin = 0.000000f;
			mapFromToRange26.ToMax = 1.000000f;
			mapFromToRange26.ToMin = 0.000000f;
			mapFromToRange26.Name = "From 2 Range";
			mapFromToRange26.Tag = "";
			mapFromToRange26.Category = "";
			mapFromToRange26.PublicVariable = false;
			mapFromToRange26.ExportToAndroid = true;
			mapFromToRange26.ExportToIOS = true;
			AddNode(mapFromToRange26);

			// This slider reuses UserSlider183's PrefsGuidID, and UserSlider185 does the same; if
			// preferences are keyed by PrefsGuidID, these three volume sliders share one stored
			// value.
			UserSlider184.PrefsGuidID = "N7fbc5763a7234c888458c79c22cd0d28";
			// Music volume slider, input A of multiplyFloat54. At 0.1897987 it starts lowest of
			// the three layer sliders.
			UserSlider184.Mult = 1.000000f;
			UserSlider184.Mute = false;
			UserSlider184.UserValue = 0.1897987f;
			UserSlider184.DefaultStartValue = 0.1897987f;
			UserSlider184.SaveToUserPrefs = true;
			UserSlider184.CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{
  ""Icon"": """"
}", new Int32Converter());
            UserSlider184.Name = "User Slider";
			UserSlider184.Tag = "";
			// Category is Volume on UserSlider184 and UserSlider185 but empty on UserSlider183, so
			// any grouping by Category treats the bat slider apart from these two.
			UserSlider184.Category = "Volume";
			UserSlider184.PublicVariable = true;
			UserSlider184.ExportToAndroid = true;
			UserSlider184.ExportToIOS = true;
			AddNode(UserSlider184);

			// Music volume noise, input B of multiplyFloat54. Its Frequency is 20, against 25 for
			// the bat and background volume noises.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime23 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			perlinTime23.PrefsGuidID = "N06fd2e719ae140ec85d2b40e82392865";
			perlinTime23.Frequency = 20.000000;
			perlinTime23.Offset = 42985.000000;
			perlinTime23.Mult = 1.000000f;
			perlinTime23.Repeat = -1;
			perlinTime23.ClampTo0_1 = false;
			perlinTime23.RandomOffset = true;
			perlinTime23.Name = "Perlin Time";
			perlinTime23.Tag = "";
			perlinTime23.Category = "";
			perlinTime23.PublicVariable = false;
			perlinTime23.ExportToAndroid = true;
			perlinTime23.ExportToIOS = true;
			AddNode(perlinTime23);

			// Product of the music slider and its noise, linked straight into bassAudioFile13's
			// Volume with no range map. The default slider 0.1897987 with noise 0.5 gives about
			// 0.095.
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat multiplyFloat54 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			multiplyFloat54.PrefsGuidID = "N5bce144ead614276b0ca573a44c75c06";
            multiplyFloat54.Name = "x Mult";
			multiplyFloat54.Tag = "";
			multiplyFloat54.Category = "";
			multiplyFloat54.PublicVariable = false;
			multiplyFloat54.ExportToAndroid = true;
			multiplyFloat54.ExportToIOS = true;
			AddNode(multiplyFloat54);

			// Music switch, linked to bassAudioFile13's Active. It starts on.
			MUSIC15.PrefsGuidID = "N249e5df8ba7643c286302e330d01785e";
			MUSIC15.Active = true;
			MUSIC15.ActiveDefaultValue = true;
			MUSIC15.SaveToUserPrefs = true;
            MUSIC15.Name = "MUSIC";
			MUSIC15.Tag = "";
			MUSIC15.Category = "";
			MUSIC15.PublicVariable = true;
			MUSIC15.ExportToAndroid = true;
			MUSIC15.ExportToIOS = true;
			AddNode(MUSIC15);

			// Pan map for the music file, from 0..1 to -1..1: noise 0.75 gives 0.5 and noise 0.25
			// gives -0.5.
			global::Carbon.Nodes.Mappers.NodeMapFromToRange mapFromToRange27 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			mapFromToRange27.PrefsGuidID = "Na6adf2d560b9422699ef3cf74266ec19";
			mapFromToRange27.FromMax = 1.000000f;
			mapFromToRange27.FromMin = 0.000000f;
			mapFromToRange27.ToMax = 1.000000f;
			mapFromToRange27.ToMin = -1.000000f;
			mapFromToRange27.Name = "From 2 Range";
			mapFromToRange27.Tag = "";
			mapFromToRange27.Category = "";
			mapFromToRange27.PublicVariable = false;
			mapFromToRange27.ExportToAndroid = true;
			mapFromToRange27.ExportToIOS = true;
			AddNode(mapFromToRange27);

			// Looping music file. Volume, Panning and Active are all linked in below; Filepath
			// names the file and Name repeats it.
			global::Carbon.Nodes.Audio.NodeBassAudioFile bassAudioFile13 = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
			bassAudioFile13.PrefsGuidID = "N62fdb643275d4d438319365d3bec1824";
			bassAudioFile13.FadeTime = 0;
			bassAudioFile13.Tempo = 1.000000f;
			bassAudioFile13.Looping = true;
			bassAudioFile13.Filepath = "music4.ogg";
            bassAudioFile13.Name = "music4.ogg";
			bassAudioFile13.Tag = "";
			bassAudioFile13.Category = "";
			bassAudioFile13.PublicVariable = false;
			bassAudioFile13.ExportToAndroid = true;
			bassAudioFile13.ExportToIOS = true;
			AddNode(bassAudioFile13);

			// Music pan noise, feeding mapFromToRange27. Its Frequency of 3 is the lowest of any
			// noise here. It shares its PrefsGuidID with perlinTime26 and its Offset 47650 with
			// perlinTime25.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime24 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			perlinTime24.PrefsGuidID = "Nd01eb595df4a4f0ba6a38b2a19b26c01";
			perlinTime24.Frequency = 3.000000;
			perlinTime24.Offset = 47650.000000;
			perlinTime24.Mult = 1.000000f;
			perlinTime24.Repeat = -1;
			perlinTime24.ClampTo0_1 = false;
			perlinTime24.RandomOffset = true;
			perlinTime24.Name = "Perlin Time";
			perlinTime24.Tag = "";
			perlinTime24.Category = "";
			perlinTime24.PublicVariable = false;
			perlinTime24.ExportToAndroid = true;
			perlinTime24.ExportToIOS = true;
			AddNode(perlinTime24);

			// Background volume slider, input A of multiplyFloat55. At 0.7063882 it starts highest
			// of the three layer sliders.
			UserSlider185.PrefsGuidID = "N7fbc5763a7234c888458c79c22cd0d28";
			UserSlider185.Mult = 1.000000f;
			UserSlider185.Mute = false;
			UserSlider185.UserValue = 0.7063882f;
			UserSlider185.DefaultStartValue = 0.7063882f;
			UserSlider185.SaveToUserPrefs = true;
			UserSlider185.CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{
  ""Icon"": """"
}", new Int32Converter());
            UserSlider185.Name = "User Slider";
			UserSlider185.Tag = "";
			UserSlider185.Category = "Volume";
			UserSlider185.PublicVariable = true;
			UserSlider185.ExportToAndroid = true;
			UserSlider185.ExportToIOS = true;
			AddNode(UserSlider185);

			// Background volume noise, input B of multiplyFloat55, with the same Frequency of 25
			// as the bat noise.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime25 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			perlinTime25.PrefsGuidID = "N06fd2e719ae140ec85d2b40e82392865";
			perlinTime25.Frequency = 25.000000;
			perlinTime25.Offset = 47650.000000;
			perlinTime25.Mult = 1.000000f;
			perlinTime25.Repeat = -1;
			perlinTime25.ClampTo0_1 = false;
			perlinTime25.RandomOffset = true;
			perlinTime25.Name = "Perlin Time";
			perlinTime25.Tag = "";
			perlinTime25.Category = "";
			perlinTime25.PublicVariable = false;
			perlinTime25.ExportToAndroid = true;
			perlinTime25.ExportToIOS = true;
			AddNode(perlinTime25);

			// Background volume product, linked straight to bassAudioFile14's Volume. The default
			// 0.7063882 with noise 0.5 gives about 0.353.
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat multiplyFloat55 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			multiplyFloat55.PrefsGuidID = "N5bce144ead614276b0ca573a44c75c06";
            multiplyFloat55.Name = "x Mult";
			multiplyFloat55.Tag = "";
			multiplyFloat55.Category = "";
			multiplyFloat55.PublicVariable = false;
			multiplyFloat55.ExportToAndroid = true;
			multiplyFloat55.ExportToIOS = true;
			AddNode(multiplyFloat55);

			// BACKGROUND2 shares its PrefsGuidID with MUSIC15, so any preference keyed on it is
			// common to both switches.
			BACKGROUND2.PrefsGuidID = "N249e5df8ba7643c286302e330d01785e";
			// Background switch, linked to bassAudioFile14's Active; it starts on.
			BACKGROUND2.Active = true;
			BACKGROUND2.ActiveDefaultValue = true;
			BACKGROUND2.SaveToUserPrefs = true;
            BACKGROUND2.Name = "BACKGROUND";
			BACKGROUND2.Tag = "";
			BACKGROUND2.Category = "";
			BACKGROUND2.PublicVariable = true;
			BACKGROUND2.ExportToAndroid = true;
			BACKGROUND2.ExportToIOS = true;
			AddNode(BACKGROUND2);

			// Pan map for the background file, with the same ranges as mapFromToRange27: noise 0.1
			// pans to -0.8.
			global::Carbon.Nodes.Mappers.NodeMapFromToRange mapFromToRange28 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			mapFromToRange28.PrefsGuidID = "Na6adf2d560b9422699ef3cf74266ec19";
			mapFromToRange28.FromMax = 1.000000f;
			mapFromToRange28.FromMin = 0.000000f;
			mapFromToRange28.ToMax = 1.000000f;
			mapFromToRange28.ToMin = -1.000000f;
			mapFromToRange28.Name = "From 2 Range";
			mapFromToRange28.Tag = "";
			mapFromToRange28.Category = "";
			mapFromToRange28.PublicVariable = false;
			mapFromToRange28.ExportToAndroid = true;
			mapFromToRange28.ExportToIOS = true;
			AddNode(mapFromToRange28);

			// Looping background file, fed by multiplyFloat55 for volume, mapFromToRange28 for
			// panning and BACKGROUND2 for Active.
			global::Carbon.Nodes.Audio.NodeBassAudioFile bassAudioFile14 = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
			bassAudioFile14.PrefsGuidID = "N62fdb643275d4d438319365d3bec1824";
			bassAudioFile14.FadeTime = 0;
			bassAudioFile14.Tempo = 1.000000f;
			bassAudioFile14.Looping = true;
			bassAudioFile14.Filepath = "background2.ogg";
            bassAudioFile14.Name = "background2.ogg";
			bassAudioFile14.Tag = "";
			bassAudioFile14.Category = "";
			bassAudioFile14.PublicVariable = false;
			bassAudioFile14.ExportToAndroid = true;
			bassAudioFile14.ExportToIOS = true;
			AddNode(bassAudioFile14);

			// Background pan noise, feeding mapFromToRange28. Its Frequency is 25, against
			// perlinTime24's 3 for the music pan, so the two files do not pan in step.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime26 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			perlinTime26.PrefsGuidID = "Nd01eb595df4a4f0ba6a38b2a19b26c01";
			perlinTime26.Frequency = 25.000000;
			perlinTime26.Offset = 25148.000000;
			perlinTime26.Mult = 1.000000f;
			perlinTime26.Repeat = -1;
			perlinTime26.ClampTo0_1 = false;
			perlinTime26.RandomOffset = true;
			perlinTime26.Name = "Perlin Time";
			perlinTime26.Tag = "";
			perlinTime26.Category = "";
			perlinTime26.PublicVariable = false;
			perlinTime26.ExportToAndroid = true;
			perlinTime26.ExportToIOS = true;
			AddNode(perlinTime26);

			// OnlyAllowLastPlayingSolution is set on the light platform node.
			global::Carbon.Nodes.Light.NodeLightPlatform lightPlatform1 = new global::Carbon.Nodes.Light.NodeLightPlatform();
			// No link reaches or leaves lightPlatform1; it takes part in the graph only by being
			// registered and ticked by the loop.
			lightPlatform1.PrefsGuidID = "N7f5c2e000389438f8a0d7edac43b412b";
			lightPlatform1.OnlyAllowLastPlayingSolution = true;
			// Platform selects which light command API this graph targets; both colour producers
			// below run in this same graph.
			lightPlatform1.Platform = MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform.Hue;
            lightPlatform1.Name = "Light Platform";
			lightPlatform1.Tag = "";
			lightPlatform1.Category = "";
			lightPlatform1.PublicVariable = false;
			lightPlatform1.ExportToAndroid = true;
			lightPlatform1.ExportToIOS = true;
			AddNode(lightPlatform1);

			// Preview of gradientRamp2's colour. It has an input link but no output link, so
			// nothing downstream reads it.
			global::Carbon.Nodes.Visualize.NodeColorSwatchInteger colorSwatchInteger5 = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger();
			colorSwatchInteger5.PrefsGuidID = "N0d572313_c962_4681_8102_d78539a58231";
            colorSwatchInteger5.Name = "Color";
			colorSwatchInteger5.Tag = "";
			colorSwatchInteger5.Category = "";
			colorSwatchInteger5.PublicVariable = false;
			colorSwatchInteger5.ExportToAndroid = true;
			colorSwatchInteger5.ExportToIOS = true;
			AddNode(colorSwatchInteger5);

			// Noise-driven light command producer. Its Color comes from colorHSB1, Active from
			// inverseFloat1, SetOffCommand from aGtB2 and its random provider from
			// SimpleRandomBetween35; OutColor goes only to colorSwatchInteger6.
			global::Carbon.Nodes.Light.NodeLightCommandProducerTime colors2LightCmdTime1 = new global::Carbon.Nodes.Light.NodeLightCommandProducerTime();
			colors2LightCmdTime1.PrefsGuidID = "Na15c7e4f_be53_4f6c_b144_21951b1edaf7";
			colors2LightCmdTime1.OnChange = false;
			// Transitions here range from 20 to 50, against 10 to 30 on the manual producer. Both
			// producers use Smooth transitions, Priority 1 and OnChange false.
			colors2LightCmdTime1.TransitionMin = 20;
			colors2LightCmdTime1.TransitionMax = 50;
			colors2LightCmdTime1.Actions = "a";
			colors2LightCmdTime1.Priority = 1;
			colors2LightCmdTime1.LifeSpan = 0;
			colors2LightCmdTime1.CurrentlyPlaying = 0;
			colors2LightCmdTime1.DiscardLowerPriorityKeysWhenPlaying = false;
			colors2LightCmdTime1.TransitionType = global::Carbon.Nodes.Light.NodeLightCommandProducerTime.TransitionTypes.Smooth;
            colors2LightCmdTime1.Name = "Color 2 LightCmd Time";
			colors2LightCmdTime1.Tag = "";
			colors2LightCmdTime1.Category = "";
			colors2LightCmdTime1.PublicVariable = false;
			colors2LightCmdTime1.ExportToAndroid = true;
			colors2LightCmdTime1.ExportToIOS = true;
			AddNode(colors2LightCmdTime1);

			// Random source for colors2LightCmdTime1, passed through its Ref output. It is public
			// and not ticked.
			SimpleRandomBetween35.PrefsGuidID = "N1f0c2771_a283_4427_b120_644427323fa9";
			SimpleRandomBetween35.Mult = 1.000000f;
			SimpleRandomBetween35.Min = 1.200000f;
			SimpleRandomBetween35.Max = 1.200000f;
            SimpleRandomBetween35.Name = "Simple Random Between";
			SimpleRandomBetween35.Tag = "";
			SimpleRandomBetween35.Category = "";
			SimpleRandomBetween35.PublicVariable = true;
			SimpleRandomBetween35.ExportToAndroid = true;
			SimpleRandomBetween35.ExportToIOS = true;
			AddNode(SimpleRandomBetween35);

			// Preview of colors2LightCmdTime1's output colour; nothing reads from it.
			global::Carbon.Nodes.Visualize.NodeColorSwatchInteger colorSwatchInteger6 = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger();
			colorSwatchInteger6.PrefsGuidID = "N93289d0c_495a_4614_99cc_5d58ecf375bd";
            colorSwatchInteger6.Name = "Color";
			colorSwatchInteger6.Tag = "";
			colorSwatchInteger6.Category = "";
			colorSwatchInteger6.PublicVariable = false;
			colorSwatchInteger6.ExportToAndroid = true;
			colorSwatchInteger6.ExportToIOS = true;
			AddNode(colorSwatchInteger6);

			// Assembles the noise-driven colour from three parts: H from colorToHsb1, S from
			// mapFromToRange31 and B from multiplyFloat57. This node is ticked, while colorToHsb1
			// is not.
			global::Carbon.Nodes.Color.NodeColorHSB colorHSB1 = new global::Carbon.Nodes.Color.NodeColorHSB();
			colorHSB1.PrefsGuidID = "N3739b8f4_5ba6_4665_b34a_ff75bbcf0fbb";
			colorHSB1.Hex = "";
            colorHSB1.Name = "Color HSB";
			colorHSB1.Tag = "";
			colorHSB1.Category = "";
			colorHSB1.PublicVariable = false;
			colorHSB1.ExportToAndroid = true;
			colorHSB1.ExportToIOS = true;
			AddNode(colorHSB1);

			// Splits gradientRamp2's colour into parts: H goes directly to colorHSB1, S goes to
			// lerpFloat1's To, and B goes to multiplyFloat57's A.
			global::Carbon.Nodes.Color.NodeColorToHsb colorToHsb1 = new global::Carbon.Nodes.Color.NodeColorToHsb();
			colorToHsb1.PrefsGuidID = "N0da26b6f_b5a5_401e_8c91_21b3966293f1";
            colorToHsb1.Name = "Color 2 HSV";
			colorToHsb1.Tag = "";
			colorToHsb1.Category = "";
			colorToHsb1.PublicVariable = false;
			colorToHsb1.ExportToAndroid = true;
			colorToHsb1.ExportToIOS = true;
			AddNode(colorToHsb1);

			// Brightness slider with three consumers: colorHSB2's B directly, aGtB2's B for the
			// off threshold, and multiplyFloat57's B for the noise-driven colour. It starts at
			// 0.4962514, far above the 0.05 threshold.
			BgBrightness15.PrefsGuidID = "N44e06d8d_fda5_4255_beaa_8a87835b17e2";
			BgBrightness15.Mult = 1.000000f;
			BgBrightness15.Mute = false;
			BgBrightness15.UserValue = 0.4962514f;
			BgBrightness15.DefaultStartValue = 0.4962514f;
			BgBrightness15.SaveToUserPrefs = true;
			BgBrightness15.CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{}", new Int32Converter());
            BgBrightness15.Name = "BgBrightness";
			BgBrightness15.Tag = "Sky brightness";
			BgBrightness15.Category = "Brightness";
			BgBrightness15.PublicVariable = true;
			BgBrightness15.ExportToAndroid = true;
			BgBrightness15.ExportToIOS = true;
			AddNode(BgBrightness15);

			// Manual hue slider, linked to the Select input of gradientRamp1. Its start value of
			// 0.3134324 lies between the ramp stops at 0.17 and 0.33.
			SkyColor15.PrefsGuidID = "Na4b52d4d_b3b6_4d12_b280_9ea3cd7db855";
			SkyColor15.Mult = 1.000000f;
			SkyColor15.Mute = false;
			SkyColor15.UserValue = 0.3134324f;
			SkyColor15.DefaultStartValue = 0.3134324f;
			SkyColor15.SaveToUserPrefs = true;
			SkyColor15.CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{}", new Int32Converter());
            SkyColor15.Name = "Sky Color";
			SkyColor15.Tag = "ManualColor";
			SkyColor15.Category = "";
			SkyColor15.PublicVariable = true;
			SkyColor15.ExportToAndroid = true;
			SkyColor15.ExportToIOS = true;
			AddNode(SkyColor15);

			global::Carbon.Nodes.Color.NodeGradientRamp gradientRamp1 = new global::Carbon.Nodes.Color.NodeGradientRamp();
			gradientRamp1.PrefsGuidID = "N3c6fc927_5530_4cae_ba3b_88521bad6c4f";
			// The gradient list repeats the same seven stops three times; the stops within each
			// repetition run from position 0 to 1 and start and end on the same colour, so a
			// Select value of 0 or 1 gives the same hue.
			gradientRamp1.GradientValues = JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>>(@"[
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  },
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  },
  {
    ""color"": -65536,
    ""position"": 0.0
  },
  {
    ""color"": -256,
    ""position"": 0.17
  },
  {
    ""color"": -16711936,
    ""position"": 0.33
  },
  {
    ""color"": -16711681,
    ""position"": 0.5
  },
  {
    ""color"": -16776961,
    ""position"": 0.67
  },
  {
    ""color"": -65281,
    ""position"": 0.83
  },
  {
    ""color"": -65536,
    ""position"": 1.0
  }
]");
			// Css holds the same stops as a CSS gradient string, one line per browser syntax.
			gradientRamp1.Css = "background: -o-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);" + "\n" +
			"background: -ms-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);" + "\n" +
			"background: linear-gradient(to bottom, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);";
            // Only the hue of this ramp's colour is used: colorToHsb2 receives the colour, and
            // only its H output is linked onward.
            gradientRamp1.Name = "Gradient";
			gradientRamp1.Tag = "";
			gradientRamp1.Category = "";
			gradientRamp1.PublicVariable = false;
			gradientRamp1.ExportToAndroid = true;
			gradientRamp1.ExportToIOS = true;
			AddNode(gradientRamp1);

			// Assembles the manual colour: H from colorToHsb2, S from lerpFloat2, and B straight
			// from BgBrightness15, without the gradient brightness factor that colorHSB1 receives.
			global::Carbon.Nodes.Color.NodeColorHSB colorHSB2 = new global::Carbon.Nodes.Color.NodeColorHSB();
			colorHSB2.PrefsGuidID = "Nf61eb06b_b9c5_4b7c_99ed_3e86c12b2008";
			colorHSB2.Hex = "";
            colorHSB2.Name = "Color HSB";
			colorHSB2.Tag = "";
			colorHSB2.Category = "";
			colorHSB2.PublicVariable = false;
			colorHSB2.ExportToAndroid = true;
			colorHSB2.ExportToIOS = true;
			AddNode(colorHSB2);

			// Its only linked output is H, which goes into colorHSB2; its S and B outputs are left
			// unused.
			global::Carbon.Nodes.Color.NodeColorToHsb colorToHsb2 = new global::Carbon.Nodes.Color.NodeColorToHsb();
			colorToHsb2.PrefsGuidID = "Nbf1420c9_9298_4365_be79_21d698a4eef6";
            colorToHsb2.Name = "Color 2 HSV";
			colorToHsb2.Tag = "";
			colorToHsb2.Category = "";
			colorToHsb2.PublicVariable = false;
			colorToHsb2.ExportToAndroid = true;
			colorToHsb2.ExportToIOS = true;
			AddNode(colorToHsb2);

			// Random source for colors2LightCmdTime2, passed through its Ref output.
			SimpleRandomBetween36.PrefsGuidID = "N97c6c757_4420_494b_b07d_21179bc88d52";
			SimpleRandomBetween36.Mult = 1.000000f;
			SimpleRandomBetween36.Min = 0.200000f;
			SimpleRandomBetween36.Max = 0.200000f;
            SimpleRandomBetween36.Name = "Simple Random Between";
			SimpleRandomBetween36.Tag = "";
			SimpleRandomBetween36.Category = "";
			SimpleRandomBetween36.PublicVariable = true;
			SimpleRandomBetween36.ExportToAndroid = true;
			SimpleRandomBetween36.ExportToIOS = true;
			AddNode(SimpleRandomBetween36);

			// Preview of colors2LightCmdTime2's output colour; nothing reads from it.
			global::Carbon.Nodes.Visualize.NodeColorSwatchInteger colorSwatchInteger7 = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger();
			colorSwatchInteger7.PrefsGuidID = "N551cdfe2_2c7f_4114_a500_f5d2f0f68207";
            colorSwatchInteger7.Name = "Color";
			colorSwatchInteger7.Tag = "";
			colorSwatchInteger7.Category = "";
			colorSwatchInteger7.PublicVariable = false;
			colorSwatchInteger7.ExportToAndroid = true;
			colorSwatchInteger7.ExportToIOS = true;
			AddNode(colorSwatchInteger7);

			// Manual light command producer. Its Color comes from colorHSB2, Active straight from
			// ManualSkyColor15, SetOffCommand from aGtB2 and its random provider from
			// SimpleRandomBetween36; OutColor goes only to colorSwatchInteger7.
			global::Carbon.Nodes.Light.NodeLightCommandProducerTime colors2LightCmdTime2 = new global::Carbon.Nodes.Light.NodeLightCommandProducerTime();
			colors2LightCmdTime2.PrefsGuidID = "Na95ed603_e1e3_44e0_893f_eb0132d71d0d";
			colors2LightCmdTime2.OnChange = false;
			colors2LightCmdTime2.TransitionMin = 10;
			colors2LightCmdTime2.TransitionMax = 30;
			colors2LightCmdTime2.Actions = "a";
			colors2LightCmdTime2.Priority = 1;
			colors2LightCmdTime2.LifeSpan = 0;
			colors2LightCmdTime2.CurrentlyPlaying = 0;
			colors2LightCmdTime2.DiscardLowerPriorityKeysWhenPlaying = false;
			colors2LightCmdTime2.TransitionType = global::Carbon.Nodes.Light.NodeLightCommandProducerTime.TransitionTypes.Smooth;
            colors2LightCmdTime2.Name = "Color 2 LightCmd Time";
			colors2LightCmdTime2.Tag = "";
			colors2LightCmdTime2.Category = "";
			colors2LightCmdTime2.PublicVariable = false;
			colors2LightCmdTime2.ExportToAndroid = true;
			colors2LightCmdTime2.ExportToIOS = true;
			AddNode(colors2LightCmdTime2);

			// Starts off, so at first the noise-driven producer is active and this one is not. Its
			// Tag, ManualSkycolor, differs in case from the ManualColor tag on SkyColor15 and
			// DynamicSkySat15.
			ManualSkyColor15.PrefsGuidID = "N7d7074f9_b299_4484_8487_ed9609916e50";
			ManualSkyColor15.Active = false;
			ManualSkyColor15.ActiveDefaultValue = false;
			ManualSkyColor15.SaveToUserPrefs = true;
            ManualSkyColor15.Name = "Manual Sky Color";
			ManualSkyColor15.Tag = "ManualSkycolor";
			ManualSkyColor15.Category = "Brightness";
			ManualSkyColor15.PublicVariable = true;
			ManualSkyColor15.ExportToAndroid = true;
			ManualSkyColor15.ExportToIOS = true;
			AddNode(ManualSkyColor15);

			// Turns the manual switch into the noise producer's Active input: switch off (0) gives
			// 1, and switch on (1) gives 0.
			global::Carbon.Nodes.Mathf.NodeInverseFloat inverseFloat1 = new global::Carbon.Nodes.Mathf.NodeInverseFloat();
			inverseFloat1.PrefsGuidID = "N98606071_16ee_4a26_8eca_7cd989d49a67";
            inverseFloat1.Name = "Inverse 1-input";
			inverseFloat1.Tag = "";
			inverseFloat1.Category = "";
			inverseFloat1.PublicVariable = false;
			inverseFloat1.ExportToAndroid = true;
			inverseFloat1.ExportToIOS = true;
			AddNode(inverseFloat1);

			// A > B with B fixed at 0.5. The DynamicSkySat15 switch arrives as A, so on (1) yields
			// 1 and off (0) yields 0.
			global::Carbon.Nodes.Conditional.NodeConditionalFloat aGtB1 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
			aGtB1.PrefsGuidID = "Nc5726de4_ecaa_40ed_a316_e9c37b1ecf86";
			aGtB1.B = 0.500000f;
            aGtB1.Name = "A > B";
			aGtB1.Tag = "";
			aGtB1.Category = "";
			aGtB1.PublicVariable = false;
			aGtB1.ExportToAndroid = true;
			aGtB1.ExportToIOS = true;
			AddNode(aGtB1);

			// Starts on. Going by the links, it gates the saturation noise of colorHSB2, the
			// manual colour, and does not reach colorHSB1.
			DynamicSkySat15.PrefsGuidID = "Nef8f118f_9728_440d_90a1_9067d4ce5082";
			DynamicSkySat15.Active = true;
			DynamicSkySat15.ActiveDefaultValue = true;
			DynamicSkySat15.SaveToUserPrefs = true;
            DynamicSkySat15.Name = "Dynamic Sky Sat";
			DynamicSkySat15.Tag = "ManualColor";
			DynamicSkySat15.Category = "";
			DynamicSkySat15.PublicVariable = true;
			DynamicSkySat15.ExportToAndroid = true;
			DynamicSkySat15.ExportToIOS = true;
			AddNode(DynamicSkySat15);

			// ClampTo0_1 keeps this noise, scaled by Mult 2, within 0..1 before it is mapped, so
			// the range maps get inputs inside their From range.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime27 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			// Saturation noise for the manual colour, feeding mapFromToRange29. Its Frequency is
			// 13.
			perlinTime27.PrefsGuidID = "N5a892851_0fa8_4984_9be4_6de92f1f1a4e";
			perlinTime27.Frequency = 13.000000;
			perlinTime27.Offset = 25148.000000;
			perlinTime27.Mult = 2.000000f;
			perlinTime27.Repeat = -1;
			perlinTime27.ClampTo0_1 = true;
			perlinTime27.RandomOffset = true;
            perlinTime27.Name = "Perlin Time";
			perlinTime27.Tag = "";
			perlinTime27.Category = "";
			perlinTime27.PublicVariable = false;
			perlinTime27.ExportToAndroid = true;
			perlinTime27.ExportToIOS = true;
			AddNode(perlinTime27);

			// Multiplies the gate by the mapped noise: aGtB1 on A, mapFromToRange29 on B. A gate
			// of 1 with mapped noise 0.7 gives 0.7, and a gate of 0 gives 0 whatever the noise.
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat multiplyFloat56 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			multiplyFloat56.PrefsGuidID = "N50cf006e_0eaa_49ad_9160_a1997ae2872e";
            multiplyFloat56.Name = "x Mult";
			multiplyFloat56.Tag = "";
			multiplyFloat56.Category = "";
			multiplyFloat56.PublicVariable = false;
			multiplyFloat56.ExportToAndroid = true;
			multiplyFloat56.ExportToIOS = true;
			AddNode(multiplyFloat56);

			// Computes 1 − (gate × noise) and links it into lerpFloat2's To. Its output ranges
			// from 0.3, with the gate on and mapped noise at 0.7, up to 1.
			global::Carbon.Nodes.Mathf.NodeInverseFloat inverseFloat2 = new global::Carbon.Nodes.Mathf.NodeInverseFloat();
			inverseFloat2.PrefsGuidID = "N7892fe61_e85c_4680_b766_85f56460ab1b";
            inverseFloat2.Name = "Inverse 1-input";
			inverseFloat2.Tag = "";
			inverseFloat2.Category = "";
			inverseFloat2.PublicVariable = false;
			inverseFloat2.ExportToAndroid = true;
			inverseFloat2.ExportToIOS = true;
			AddNode(inverseFloat2);

			// Caps how far saturation can be pulled down: noise 1 maps to 0.7, and noise 0.2 maps
			// to 0.14.
			global::Carbon.Nodes.Mappers.NodeMapFromToRange mapFromToRange29 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			mapFromToRange29.PrefsGuidID = "Nb1925096_c223_499c_8671_967911e38042";
			mapFromToRange29.FromMax = 1.000000f;
			mapFromToRange29.FromMin = 0.000000f;
			mapFromToRange29.ToMax = 0.700000f;
			mapFromToRange29.ToMin = 0.000000f;
			mapFromToRange29.Name = "From 2 Range";
			mapFromToRange29.Tag = "";
			mapFromToRange29.Category = "";
			mapFromToRange29.PublicVariable = false;
			mapFromToRange29.ExportToAndroid = true;
			mapFromToRange29.ExportToIOS = true;
			AddNode(mapFromToRange29);

			// Five stops whose positions lie just inside 0..1; the Select value comes from
			// perlinTime28, which is clamped to 0..1.
			global::Carbon.Nodes.Color.NodeGradientRamp gradientRamp2 = new global::Carbon.Nodes.Color.NodeGradientRamp();
			gradientRamp2.PrefsGuidID = "N6b7ba2f6_f3ef_4c7e_97dd_27847f14019b";
			// The stops are listed in rising order of position, from 0.00493 to 0.99149.
			gradientRamp2.GradientValues = JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>>(@"[
  {
    ""color"": -16580408,
    ""position"": 0.00493
  },
  {
    ""color"": -4367427,
    ""position"": 0.27333
  },
  {
    ""color"": -4405921,
    ""position"": 0.57582
  },
  {
    ""color"": -3633664,
    ""position"": 0.79277
  },
  {
    ""color"": -16711473,
    ""position"": 0.99149
  }
]");
			gradientRamp2.Css = "";
			// The ramp's output fans out to colorSwatchInteger5 and colorToHsb1; only the
			// colorToHsb1 path reaches a light producer.
			gradientRamp2.Name = "Gradient";
			gradientRamp2.Tag = "";
			gradientRamp2.Category = "";
			gradientRamp2.PublicVariable = false;
			gradientRamp2.ExportToAndroid = true;
			gradientRamp2.ExportToIOS = true;
			AddNode(gradientRamp2);

			// Select source for gradientRamp2. At a Frequency of 10 it is the slowest of the six
			// light noises.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime28 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			perlinTime28.PrefsGuidID = "N41818770_f858_4315_9f62_beee0a97633a";
			perlinTime28.Frequency = 10.000000;
			perlinTime28.Offset = 25148.000000;
			perlinTime28.Mult = 2.000000f;
			perlinTime28.Repeat = -1;
			perlinTime28.ClampTo0_1 = true;
			perlinTime28.RandomOffset = true;
            perlinTime28.Name = "Perlin Time";
			perlinTime28.Tag = "";
			perlinTime28.Category = "";
			perlinTime28.PublicVariable = false;
			perlinTime28.ExportToAndroid = true;
			perlinTime28.ExportToIOS = true;
			AddNode(perlinTime28);

			// A is fixed at 0.05 and BgBrightness15 arrives on B. A brightness of 0.03 gives 0.05
			// > 0.03, which is true, while the default 0.4962514 gives false.
			global::Carbon.Nodes.Conditional.NodeConditionalFloat aGtB2 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
			aGtB2.PrefsGuidID = "Na230048e_a68f_4b99_9ed0_a9dcab036bf4";
			aGtB2.A = 0.050000f;
            aGtB2.Name = "A > B";
			aGtB2.Tag = "";
			aGtB2.Category = "";
			aGtB2.PublicVariable = false;
			aGtB2.ExportToAndroid = true;
			aGtB2.ExportToIOS = true;
			AddNode(aGtB2);

			// Multiplies the gradient brightness on A by BgBrightness15 on B and sends the result
			// to colorHSB1's B. At the default 0.4962514, a gradient brightness of 0.8 gives about
			// 0.397.
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat multiplyFloat57 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			multiplyFloat57.PrefsGuidID = "N59ff0dc5_96b3_4d75_a019_dbd1a702c10a";
            multiplyFloat57.Name = "x Mult";
			multiplyFloat57.Tag = "";
			multiplyFloat57.Category = "";
			multiplyFloat57.PublicVariable = false;
			multiplyFloat57.ExportToAndroid = true;
			multiplyFloat57.ExportToIOS = true;
			AddNode(multiplyFloat57);

			// Blends perlinTime29 (From) toward colorToHsb1's S (To) by perlinTime30 (Mix). From
			// 0.4 and To 0.9 at Mix 0.5 give 0.65, which mapFromToRange31 then lifts to 0.895.
			global::Carbon.Nodes.Mathf.NodeLerpFloat lerpFloat1 = new global::Carbon.Nodes.Mathf.NodeLerpFloat();
			lerpFloat1.PrefsGuidID = "Nc19528ae_2b1e_4e8b_8a3a_226f03567a5a";
            lerpFloat1.Name = "Lerp/ Mix";
			lerpFloat1.Tag = "";
			lerpFloat1.Category = "";
			lerpFloat1.PublicVariable = false;
			lerpFloat1.ExportToAndroid = true;
			lerpFloat1.ExportToIOS = true;
			AddNode(lerpFloat1);

			// From input of lerpFloat1. Its Mult of 3 is the only Mult above 2 among the noises.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime29 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			perlinTime29.PrefsGuidID = "N509df50f_f378_4e4d_bbe3_b2713cc1132a";
			perlinTime29.Frequency = 20.000000;
			perlinTime29.Offset = 25148.000000;
			perlinTime29.Mult = 3.000000f;
			perlinTime29.Repeat = -1;
			perlinTime29.ClampTo0_1 = true;
			perlinTime29.RandomOffset = true;
            perlinTime29.Name = "Perlin Time";
			perlinTime29.Tag = "";
			perlinTime29.Category = "";
			perlinTime29.PublicVariable = false;
			perlinTime29.ExportToAndroid = true;
			perlinTime29.ExportToIOS = true;
			AddNode(perlinTime29);

			// Mix input of lerpFloat1; it decides how far the result leans from the noise toward
			// the gradient's own saturation.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime30 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			perlinTime30.PrefsGuidID = "Nb745c5a3_02da_4a05_a7ed_769ebe16d80c";
			perlinTime30.Frequency = 12.000000;
			perlinTime30.Offset = 25148.000000;
			perlinTime30.Mult = 2.000000f;
			perlinTime30.Repeat = -1;
			perlinTime30.ClampTo0_1 = true;
			perlinTime30.RandomOffset = true;
            perlinTime30.Name = "Perlin Time";
			perlinTime30.Tag = "";
			perlinTime30.Category = "";
			perlinTime30.PublicVariable = false;
			perlinTime30.ExportToAndroid = true;
			perlinTime30.ExportToIOS = true;
			AddNode(perlinTime30);

			// Blends mapFromToRange30 (From) toward inverseFloat2 (To) by perlinTime32 (Mix) and
			// sends the result into colorHSB2's S. From 0.6 and To 1, with the gate off, give 0.8
			// at Mix 0.5.
			global::Carbon.Nodes.Mathf.NodeLerpFloat lerpFloat2 = new global::Carbon.Nodes.Mathf.NodeLerpFloat();
			lerpFloat2.PrefsGuidID = "N638a3dea_5019_473c_b8b7_3214d08e137b";
            lerpFloat2.Name = "Lerp/ Mix";
			lerpFloat2.Tag = "";
			lerpFloat2.Category = "";
			lerpFloat2.PublicVariable = false;
			lerpFloat2.ExportToAndroid = true;
			lerpFloat2.ExportToIOS = true;
			AddNode(lerpFloat2);

			// Feeds mapFromToRange30, which supplies the From side of lerpFloat2.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime31 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			perlinTime31.PrefsGuidID = "Nf2005137_684a_45f8_b173_e28ac6578ab0";
			perlinTime31.Frequency = 20.000000;
			perlinTime31.Offset = 25148.000000;
			perlinTime31.Mult = 2.000000f;
			perlinTime31.Repeat = -1;
			perlinTime31.ClampTo0_1 = true;
			perlinTime31.RandomOffset = true;
            perlinTime31.Name = "Perlin Time";
			perlinTime31.Tag = "";
			perlinTime31.Category = "";
			perlinTime31.PublicVariable = false;
			perlinTime31.ExportToAndroid = true;
			perlinTime31.ExportToIOS = true;
			AddNode(perlinTime31);

			// Mix input of lerpFloat2.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased perlinTime32 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			perlinTime32.PrefsGuidID = "N4a20d127_fb7c_466e_aae7_3ae627ab17b9";
			perlinTime32.Frequency = 12.000000;
			perlinTime32.Offset = 25148.000000;
			perlinTime32.Mult = 2.000000f;
			perlinTime32.Repeat = -1;
			perlinTime32.ClampTo0_1 = true;
			perlinTime32.RandomOffset = true;
            perlinTime32.Name = "Perlin Time";
			perlinTime32.Tag = "";
			perlinTime32.Category = "";
			perlinTime32.PublicVariable = false;
			perlinTime32.ExportToAndroid = true;
			perlinTime32.ExportToIOS = true;
			AddNode(perlinTime32);

			// Maps 0..1 to 0.2..1 for lerpFloat2's From, so an input of 0 still gives 0.2.
			global::Carbon.Nodes.Mappers.NodeMapFromToRange mapFromToRange30 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			mapFromToRange30.PrefsGuidID = "N4673d88d_b477_4496_9302_03c5a69d86a6";
			mapFromToRange30.FromMax = 1.000000f;
			mapFromToRange30.FromMin = 0.000000f;
			mapFromToRange30.ToMax = 1.000000f;
			mapFromToRange30.ToMin = 0.200000f;
            mapFromToRange30.Name = "From 2 Range";
			mapFromToRange30.Tag = "";
			mapFromToRange30.Category = "";
			mapFromToRange30.PublicVariable = false;
			mapFromToRange30.ExportToAndroid = true;
			mapFromToRange30.ExportToIOS = true;
			AddNode(mapFromToRange30);

			// Maps 0..1 to 0.7..1 for colorHSB1's S: inputs 0 and 1 give 0.7 and 1.0.
			global::Carbon.Nodes.Mappers.NodeMapFromToRange mapFromToRange31 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			mapFromToRange31.PrefsGuidID = "N32afc068_80d5_42ff_a47a_be46a2b9e98d";
			mapFromToRange31.FromMax = 1.000000f;
			mapFromToRange31.FromMin = 0.000000f;
			mapFromToRange31.ToMax = 1.000000f;
			mapFromToRange31.ToMin = 0.700000f;
            mapFromToRange31.Name = "From 2 Range";
			mapFromToRange31.Tag = "";
			mapFromToRange31.Category = "";
			mapFromToRange31.PublicVariable = false;
			mapFromToRange31.ExportToAndroid = true;
			mapFromToRange31.ExportToIOS = true;
			AddNode(mapFromToRange31);

			// The mixer starts at FaderVolume 0 with a one-unit FadeTime; its master volume
			// arrives later through the MuteAll and MasterVolume link.
			Nodes.Nodes.Audio.NodeMixerSolution mixerSolution2 = new Nodes.Nodes.Audio.NodeMixerSolution();
			// Final audio mixer, attached last to the loop. Active is set here, and no link drives
			// it.
			mixerSolution2.PrefsGuidID = "N6645e4941fea4232abf08dd76843809d";
			mixerSolution2.FadeTime = 1;
			mixerSolution2.Active = true;
			mixerSolution2.FaderVolume = 0.000000f;
            mixerSolution2.Name = "Main Mixer";
			mixerSolution2.Tag = "";
			mixerSolution2.Category = "";
			mixerSolution2.PublicVariable = false;
			mixerSolution2.ExportToAndroid = true;
			mixerSolution2.ExportToIOS = true;
			AddNode(mixerSolution2);

			// Starts unmuted. Its Active output goes through inverseFloat3 into multiplyFloat58.
			MuteAll15.PrefsGuidID = "N0efc64694a9a46409f3d0618c4b7c580";
			MuteAll15.Active = false;
			MuteAll15.ActiveDefaultValue = false;
			MuteAll15.SaveToUserPrefs = true;
            MuteAll15.Name = "muteAll";
			MuteAll15.Tag = "";
			MuteAll15.Category = "";
			MuteAll15.PublicVariable = true;
			MuteAll15.ExportToAndroid = true;
			MuteAll15.ExportToIOS = true;
			AddNode(MuteAll15);

			// Starts at 1.0 and is multiplied by the inverted mute flag before it reaches the
			// mixer's MasterVolume.
			MasterVolume15.PrefsGuidID = "N024579187b8b4cc1b7879ade303ee020";
			MasterVolume15.Mult = 1.000000f;
			MasterVolume15.Mute = false;
			MasterVolume15.UserValue = 1.000000f;
			MasterVolume15.DefaultStartValue = 1.000000f;
			MasterVolume15.SaveToUserPrefs = true;
			MasterVolume15.CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{}", new Int32Converter());
            MasterVolume15.Name = "MasterVolume";
			MasterVolume15.Tag = "";
			MasterVolume15.Category = "";
			MasterVolume15.PublicVariable = true;
			MasterVolume15.ExportToAndroid = true;
			MasterVolume15.ExportToIOS = true;
			AddNode(MasterVolume15);

			// Inverts the mute flag: off (0) gives 1, and on (1) gives 0.
			global::Carbon.Nodes.Mathf.NodeInverseFloat inverseFloat3 = new global::Carbon.Nodes.Mathf.NodeInverseFloat();
			inverseFloat3.PrefsGuidID = "Ne9c2491fd45a4681862df2e8572de86d";
            inverseFloat3.Name = "Inverse 1-input";
			inverseFloat3.Tag = "";
			inverseFloat3.Category = "";
			inverseFloat3.PublicVariable = false;
			inverseFloat3.ExportToAndroid = true;
			inverseFloat3.ExportToIOS = true;
			AddNode(inverseFloat3);

			// Takes inverseFloat3 on A and MasterVolume15 on B. When muted at the default master,
			// it gives 0 × 1.0 = 0.
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat multiplyFloat58 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			multiplyFloat58.PrefsGuidID = "N9bd602000797480b8a06cee2785da756";
            multiplyFloat58.Name = "x Mult";
			multiplyFloat58.Tag = "";
			multiplyFloat58.Category = "";
			multiplyFloat58.PublicVariable = false;
			multiplyFloat58.ExportToAndroid = true;
			multiplyFloat58.ExportToIOS = true;
			AddNode(multiplyFloat58);

			// Starts true and has no link in this graph; it is registered and saved like the other
			// switches but drives no node here.
			UserOwnsScene15.PrefsGuidID = "N20b086a68c3d485182cb8bb18944192c";
			UserOwnsScene15.Active = true;
			UserOwnsScene15.ActiveDefaultValue = true;
			UserOwnsScene15.SaveToUserPrefs = true;
            UserOwnsScene15.Name = "UserOwnsScene";
			UserOwnsScene15.Tag = "";
			UserOwnsScene15.Category = "";
			UserOwnsScene15.PublicVariable = true;
			UserOwnsScene15.ExportToAndroid = true;
			UserOwnsScene15.ExportToIOS = true;
			AddNode(UserOwnsScene15);

			// Only nodes attached to the time loop get ticked; pure math, mapper, slider and
			// switch nodes are not attached and are only evaluated through the links that feed
			// ticked nodes.
			TimeLoop16.Attach(autoEffectsPlayer5);
			TimeLoop16.Attach(perlinTime22);
			TimeLoop16.Attach(perlinTime23);
			TimeLoop16.Attach(bassAudioFile13);
			TimeLoop16.Attach(perlinTime24);
			TimeLoop16.Attach(perlinTime25);
			TimeLoop16.Attach(bassAudioFile14);
			TimeLoop16.Attach(perlinTime26);
			TimeLoop16.Attach(lightPlatform1);
			TimeLoop16.Attach(colorSwatchInteger5);
			TimeLoop16.Attach(colors2LightCmdTime1);
			TimeLoop16.Attach(colorSwatchInteger6);
			// colorHSB1 and colorHSB2 are ticked, while the colorToHsb, gradient, lerp, map,
			// inverse and conditional nodes that feed them are not.
			TimeLoop16.Attach(colorHSB1);
			TimeLoop16.Attach(colorHSB2);
			TimeLoop16.Attach(colorSwatchInteger7);
			TimeLoop16.Attach(colors2LightCmdTime2);
			TimeLoop16.Attach(perlinTime27);
			TimeLoop16.Attach(perlinTime28);
			TimeLoop16.Attach(perlinTime29);
			TimeLoop16.Attach(perlinTime30);
			TimeLoop16.Attach(perlinTime31);
			TimeLoop16.Attach(perlinTime32);
			// The mixer is the last of the 23 ticked nodes.
			TimeLoop16.Attach(mixerSolution2);


			// The OneWayLink calls wire each node output into a named input; port names are
			// matched as strings, so renaming a port on a node type silently breaks the matching
			// link here.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink174 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider183, "Out", multiplyFloat53, "A", true, false, false);
			// Bat noise goes into B; the slider went into A on the link just above.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink175 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime22, "Out", multiplyFloat53, "B", true, false, false);
			// Hands the pool's Instance to the player; this is the only link that reads from the
			// pool.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink176 = new global::Carbon.Nodes.Connectors.OneWayLink(effectsPool31, "Instance", autoEffectsPlayer5, "FxPool", true, false, false);
			// The occurrence slider supplies the random interval source for the auto effects
			// player; its min bound runs from 10 to 30 and its max bound from 20 to 60 as the
			// position moves.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink177 = new global::Carbon.Nodes.Connectors.OneWayLink(OccurrenceSlider133, "Ref", autoEffectsPlayer5, "IRndProvider", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink178 = new global::Carbon.Nodes.Connectors.OneWayLink(BATS3, "Active", autoEffectsPlayer5, "Active", true, false, false);
			// Effects volume is slider × noise, passed through an identity 0..1 range map; with
			// slider 0.44 and noise 0.5 the player gets 0.22.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink179 = new global::Carbon.Nodes.Connectors.OneWayLink(multiplyFloat53, "Out", mapFromToRange26, "In", true, false, false);
			// The player's volume comes from the identity map, not directly from multiplyFloat53.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink180 = new global::Carbon.Nodes.Connectors.OneWayLink(mapFromToRange26, "Out", autoEffectsPlayer5, "Volume", true, false, false);
			// The music layer follows the same pattern as the bats: noise on B and slider on A of
			// multiplyFloat54, the product into Volume, the pan map into Panning and the switch
			// into Active. The background links after it repeat this with multiplyFloat55 and
			// mapFromToRange28.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink181 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime23, "Out", multiplyFloat54, "B", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink182 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider184, "Out", multiplyFloat54, "A", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink183 = new global::Carbon.Nodes.Connectors.OneWayLink(multiplyFloat54, "Out", bassAudioFile13, "Volume", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink184 = new global::Carbon.Nodes.Connectors.OneWayLink(mapFromToRange27, "Out", bassAudioFile13, "Panning", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink185 = new global::Carbon.Nodes.Connectors.OneWayLink(MUSIC15, "Active", bassAudioFile13, "Active", true, false, false);
			// Music and background panning come from slow noise mapped from 0..1 to -1..1, so
			// noise 0.5 pans to the centre, 0 to full left and 1 to full right.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink186 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime24, "Out", mapFromToRange27, "In", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink187 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime25, "Out", multiplyFloat55, "B", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink188 = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider185, "Out", multiplyFloat55, "A", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink189 = new global::Carbon.Nodes.Connectors.OneWayLink(multiplyFloat55, "Out", bassAudioFile14, "Volume", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink190 = new global::Carbon.Nodes.Connectors.OneWayLink(mapFromToRange28, "Out", bassAudioFile14, "Panning", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink191 = new global::Carbon.Nodes.Connectors.OneWayLink(BACKGROUND2, "Active", bassAudioFile14, "Active", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink192 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime26, "Out", mapFromToRange28, "In", true, false, false);
			// SimpleRandomBetween35 has equal Min and Max, so it always provides 1.2;
			// SimpleRandomBetween36 likewise always gives 0.2.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink193 = new global::Carbon.Nodes.Connectors.OneWayLink(SimpleRandomBetween35, "Ref", colors2LightCmdTime1, "IRndProvider", true, false, false);
			// The noise-driven producer's output colour is read only by colorSwatchInteger6.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink194 = new global::Carbon.Nodes.Connectors.OneWayLink(colors2LightCmdTime1, "OutColor", colorSwatchInteger6, "Color", true, false, false);
			// The colour built by colorHSB1 becomes the noise-driven producer's input colour.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink195 = new global::Carbon.Nodes.Connectors.OneWayLink(colorHSB1, "Color", colors2LightCmdTime1, "Color", true, false, false);
			// Hue passes unchanged from the noise-selected gradient into colorHSB1.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink196 = new global::Carbon.Nodes.Connectors.OneWayLink(colorToHsb1, "H", colorHSB1, "H", true, false, false);
			// The Sky Color slider picks the point on the repeating ramp, whose first and last
			// stops share a colour.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink197 = new global::Carbon.Nodes.Connectors.OneWayLink(SkyColor15, "Out", gradientRamp1, "Select", true, false, false);
			// BgBrightness sets colorHSB2's brightness directly, with no scaling step in between.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink198 = new global::Carbon.Nodes.Connectors.OneWayLink(BgBrightness15, "Out", colorHSB2, "B", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink199 = new global::Carbon.Nodes.Connectors.OneWayLink(gradientRamp1, "Color", colorToHsb2, "Color", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink200 = new global::Carbon.Nodes.Connectors.OneWayLink(colorToHsb2, "H", colorHSB2, "H", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink201 = new global::Carbon.Nodes.Connectors.OneWayLink(colorHSB2, "Color", colors2LightCmdTime2, "Color", true, false, false);
			// The manual producer's random provider always supplies 0.2, against 1.2 for the
			// noise-driven producer.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink202 = new global::Carbon.Nodes.Connectors.OneWayLink(SimpleRandomBetween36, "Ref", colors2LightCmdTime2, "IRndProvider", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink203 = new global::Carbon.Nodes.Connectors.OneWayLink(colors2LightCmdTime2, "OutColor", colorSwatchInteger7, "Color", true, false, false);
			// Manual sky mode turns on the gradient-driven command producer and, through
			// inverseFloat1, turns off the noise-driven one, so exactly one of the two sends
			// colours at a time.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink204 = new global::Carbon.Nodes.Connectors.OneWayLink(ManualSkyColor15, "Active", colors2LightCmdTime2, "Active", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink205 = new global::Carbon.Nodes.Connectors.OneWayLink(ManualSkyColor15, "Active", inverseFloat1, "Input", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink206 = new global::Carbon.Nodes.Connectors.OneWayLink(inverseFloat1, "Out", colors2LightCmdTime1, "Active", true, false, false);
			// The Dynamic Sky Sat switch enters aGtB1 as A against B = 0.5, so the switch state
			// becomes the 0/1 gate that multiplies the saturation noise below.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink207 = new global::Carbon.Nodes.Connectors.OneWayLink(DynamicSkySat15, "Active", aGtB1, "A", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink208 = new global::Carbon.Nodes.Connectors.OneWayLink(aGtB1, "Out", multiplyFloat56, "A", true, false, false);
			// The gated product is inverted before it reaches lerpFloat2, so a larger noise value
			// lowers the manual saturation target.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink209 = new global::Carbon.Nodes.Connectors.OneWayLink(multiplyFloat56, "Out", inverseFloat2, "Input", true, false, false);
			// Saturation for the manual colour: noise 0..1 mapped to 0..0.7, times the switch
			// gate, then inverted. With the switch off the product is 0 and the inverse is 1,
			// giving full saturation; with it on and noise 0.5, 0.35 inverts to 0.65.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink210 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime27, "Out", mapFromToRange29, "In", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink211 = new global::Carbon.Nodes.Connectors.OneWayLink(mapFromToRange29, "Out", multiplyFloat56, "B", true, false, false);
			// The same gradientRamp2 colour fans out to a preview and, on the next link, to
			// colorToHsb1.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink212 = new global::Carbon.Nodes.Connectors.OneWayLink(gradientRamp2, "Color", colorSwatchInteger5, "Color", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink213 = new global::Carbon.Nodes.Connectors.OneWayLink(gradientRamp2, "Color", colorToHsb1, "Color", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink214 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime28, "Out", gradientRamp2, "Select", true, false, false);
			// BgBrightness feeds aGtB2's B input against a fixed A of 0.05; the result drives
			// SetOffCommand on both light producers, so the lights are switched off near the
			// bottom of the brightness slider.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink215 = new global::Carbon.Nodes.Connectors.OneWayLink(BgBrightness15, "Out", aGtB2, "B", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink216 = new global::Carbon.Nodes.Connectors.OneWayLink(aGtB2, "Out", colors2LightCmdTime1, "SetOffCommand", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink217 = new global::Carbon.Nodes.Connectors.OneWayLink(aGtB2, "Out", colors2LightCmdTime2, "SetOffCommand", true, false, false);
			// This is the third use of BgBrightness, here scaling the gradient brightness for the
			// noise-driven colour.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink218 = new global::Carbon.Nodes.Connectors.OneWayLink(BgBrightness15, "Out", multiplyFloat57, "B", true, false, false);
			// Brightness of the dynamic sky colour is the gradient colour's brightness scaled by
			// the BgBrightness slider; for example 1.0 × 0.5 gives 0.5.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink219 = new global::Carbon.Nodes.Connectors.OneWayLink(colorToHsb1, "B", multiplyFloat57, "A", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink220 = new global::Carbon.Nodes.Connectors.OneWayLink(multiplyFloat57, "Out", colorHSB1, "B", true, false, false);
			// The gradient's own saturation serves as the lerp target, with noise as its start.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink221 = new global::Carbon.Nodes.Connectors.OneWayLink(colorToHsb1, "S", lerpFloat1, "To", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink222 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime29, "Out", lerpFloat1, "From", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink223 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime30, "Out", lerpFloat1, "Mix", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink224 = new global::Carbon.Nodes.Connectors.OneWayLink(inverseFloat2, "Out", lerpFloat2, "To", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink225 = new global::Carbon.Nodes.Connectors.OneWayLink(lerpFloat2, "Out", colorHSB2, "S", true, false, false);
			// perlinTime32 decides how far colorHSB2's saturation leans from the noise floor
			// toward the gated value.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink226 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime32, "Out", lerpFloat2, "Mix", true, false, false);
			// perlinTime31 is mapped to 0.2..1 and used as the lerp start, so saturation never
			// falls below 0.2 from that side; for example noise 0.5 gives 0.2 + 0.5 × 0.8 = 0.6.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink227 = new global::Carbon.Nodes.Connectors.OneWayLink(perlinTime31, "Out", mapFromToRange30, "In", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink228 = new global::Carbon.Nodes.Connectors.OneWayLink(mapFromToRange30, "Out", lerpFloat2, "From", true, false, false);
			// The dynamic sky saturation is a lerp between noise and the gradient colour's own
			// saturation, then mapped into 0.7..1; a lerp result of 0.5 becomes 0.85, which keeps
			// colours from washing out.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink229 = new global::Carbon.Nodes.Connectors.OneWayLink(lerpFloat1, "Out", mapFromToRange31, "In", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink230 = new global::Carbon.Nodes.Connectors.OneWayLink(mapFromToRange31, "Out", colorHSB1, "S", true, false, false);
			// MuteAll is inverted and multiplied by the master volume, so muting forces the mixer
			// master to 0 while keeping the slider value; unmuted with master 0.8 gives 0.8.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink231 = new global::Carbon.Nodes.Connectors.OneWayLink(MuteAll15, "Active", inverseFloat3, "Input", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink232 = new global::Carbon.Nodes.Connectors.OneWayLink(inverseFloat3, "Out", multiplyFloat58, "A", true, false, false);
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink233 = new global::Carbon.Nodes.Connectors.OneWayLink(MasterVolume15, "Out", multiplyFloat58, "B", true, false, false);
			// The product lands on the mixer's MasterVolume; this is the only link into
			// mixerSolution2.
			global::Carbon.Nodes.Connectors.OneWayLink oneWayLink234 = new global::Carbon.Nodes.Connectors.OneWayLink(multiplyFloat58, "Out", mixerSolution2, "MasterVolume", true, false, false);

			// GuidID values are assigned after AddNode and after linking; each node in this graph
			// has its own distinct GuidID here, unlike PrefsGuidID, which several nodes share.
			TimeLoop16.GuidID = "N0033439eae3f484cabea506b72e7af66";
			// The GuidID lines follow the exact AddNode order, one per node and 64 in all counting
			// the loop's line; keep a new node's line in the matching place to preserve that
			// order.
			autoEffectsPlayer5.GuidID = "N252f3808ae624cc497a54521841a88dc";
			UserSlider183.GuidID = "Nea7f7c97c6864ceb9edb2a2a03c81fb2";
			perlinTime22.GuidID = "Nf0f2cca9837a4cd8a27244fe3eb9269d";
			multiplyFloat53.GuidID = "Ndb1400d9624845a88b7fae09dd847621";
			effectsPool31.GuidID = "Ncd404fd7639342f29edda2e52104a8ed";
			OccurrenceSlider133.GuidID = "N47011b20d69f4b528e5b545225a3790d";
			BATS3.GuidID = "N26be1ba344794cabb99342a5b0c6fe90";
			mapFromToRange26.GuidID = "N47f38440e66447a190a0a52e7a6a0780";
			UserSlider184.GuidID = "N7dfaa6919c3e440cb22370adea57b187";
			perlinTime23.GuidID = "N33c19b6eb74f4ce09388b3529213e585";
			multiplyFloat54.GuidID = "N48d244330267429e83cabc523953a5f4";
			MUSIC15.GuidID = "N863f4fca5058428992a2c3dfeef3aa9c";
			mapFromToRange27.GuidID = "N1673176ebc414a2da1c38150147b4827";
			bassAudioFile13.GuidID = "Nfb0e9ee5f34048e4ac61b09cec2d638e";
			perlinTime24.GuidID = "N14a580561084431aa38c28a8cb97fd8f";
			UserSlider185.GuidID = "N0d5fb2345dfd4f40adeb86a0e4c7945b";
			perlinTime25.GuidID = "N3a68d3102d6e4e9fb9f13e32d81d024b";
			multiplyFloat55.GuidID = "N7d5642343d43434e9e2322e2af65c42f";
			BACKGROUND2.GuidID = "N1d959736457a49ab8eed9e2932e9ac88";
			mapFromToRange28.GuidID = "N3aa20fb720e840dea6111ba8ace3782e";
			bassAudioFile14.GuidID = "N492fa37a5e054225bbf0d5dc97d2549d";
			perlinTime26.GuidID = "Nbab9b436e82f49c39a5db0365d426f9b";
			lightPlatform1.GuidID = "N9e539d9a24f7426bb4671a5ce6bb0a1d";
			colorSwatchInteger5.GuidID = "N18425d1e611746afb82821c87e6988d4";
			colors2LightCmdTime1.GuidID = "Na2eb4ca8ecc84f02b5883541a1c16d79";
			SimpleRandomBetween35.GuidID = "N4033bab34ac244c98536e60316cc4dbb";
			colorSwatchInteger6.GuidID = "Nc6f54e11a91e4790904ccd3e2e3d02a8";
			colorHSB1.GuidID = "Nd65e4bdf9b584a69ad2a007d152f3e77";
			colorToHsb1.GuidID = "Nf97e648b27f84093b0c89dcfbbaa4a46";
			BgBrightness15.GuidID = "Nede35323cbaf4221bab6a749f5748c88";
			SkyColor15.GuidID = "Nb2bf4a0414934008847d75e745f8b96b";
			gradientRamp1.GuidID = "N19cbb9e7ac0343e2bf9a358d5507a873";
			colorHSB2.GuidID = "N4f98b16accfa4860bf46191b9ba431e3";
			colorToHsb2.GuidID = "Na3f381b059274026b5468378ebd92cea";
			SimpleRandomBetween36.GuidID = "Ne197c93396bf41a0922db023b957cf10";
			colorSwatchInteger7.GuidID = "N19bac36540084f39bd3da3730f6130d1";
			colors2LightCmdTime2.GuidID = "Ne957bdcff71c4f539a03da9b153dcc99";
			ManualSkyColor15.GuidID = "Na182e2229bf444a5aa4e5e8480094a48";
			inverseFloat1.GuidID = "N5576d1ecf89840cc99f6c96ab555faf4";
			aGtB1.GuidID = "N39c627375d244083ace7bdd0eec6a9af";
			DynamicSkySat15.GuidID = "Nb434c8c4d2bf4a1ca22b881fc8b5713b";
			perlinTime27.GuidID = "Nab77d79d61a64321bd83250ab82b8692";
			multiplyFloat56.GuidID = "Nbd69220ade964d4c8d8427ccdd02b5f7";
			inverseFloat2.GuidID = "N3c87bfe5664e4fe08619e509991f47dd";
			mapFromToRange29.GuidID = "N62e18f59801c493d929b50c8aa418054";
			gradientRamp2.GuidID = "N66163d49fa5f4cc79e6a4497d2d73e91";
			perlinTime28.GuidID = "N907bbf8e767143d2bc3925e0bab1f6ad";
			aGtB2.GuidID = "Nfa3aa811f0c149ebb91c287e485d5963";
			multiplyFloat57.GuidID = "N4885ecf7535e492f8d9b521a5cf2a819";
			lerpFloat1.GuidID = "N9e9d7bd08dfb4a3e8db08ddb5ddac2c9";
			perlinTime29.GuidID = "N60a770616a7343f7ad3ce9b64faf6d0a";
			perlinTime30.GuidID = "N21b7805d010c450abbe2b5a23cde00e9";
			lerpFloat2.GuidID = "N0d7730cef7cc4771ac847185a7155c56";
			perlinTime31.GuidID = "N96971fc677a84794a5817d4e2f001345";
			perlinTime32.GuidID = "N8e184a420b894b6789ef592783a7f980";
			mapFromToRange30.GuidID = "N43cb199a00514d3382879a16745f6a44";
			mapFromToRange31.GuidID = "N7ec78dc36bd44cb1af9b82fc16bd1b64";
			mixerSolution2.GuidID = "N0b7be6099de94e9ea37a597691ba4620";
			MuteAll15.GuidID = "N9ed269c4002748f898cf3b23777c8399";
			MasterVolume15.GuidID = "Nfb08417ff7bb4b2bbe4b136c2934b477";
			inverseFloat3.GuidID = "N78d1706dceef453bb742eb72133cfa19";
			multiplyFloat58.GuidID = "N81bcb4c431aa4a49851f8dd868383529";
			// UserOwnsScene15 is last both in the AddNode order and in this list.
			UserOwnsScene15.GuidID = "Nedccbbfea0464829866081a4b982b374";
		}

		/// <summary>
		/// Controls the app reads or sets from outside are public fields created with the instance;
		/// internal nodes are locals inside Setup.
		/// </summary>
		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop16 = new global::Carbon.Nodes.Time.NodeTickerLoop();
		/// <summary>
		/// Bat effects volume. The public slider, occurrence slider and switch for each sound layer
		/// are declared next to each other in the order bats, music, background, matching the order
		/// of Setup.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider183 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider133 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BATS3 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider184 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean MUSIC15 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider185 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean BACKGROUND2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// This field holds a NodeRandomSlider, and Setup gives it equal Min and Max.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween35 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider BgBrightness15 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider SkyColor15 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween36 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor15 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat15 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// MuteAll15 and MasterVolume15 meet only in multiplyFloat58, whose product is the mixer's
		/// master volume.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll15 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume15 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeBoolean UserOwnsScene15 = new global::Carbon.Nodes.AppControls.NodeBoolean();
	}
}
