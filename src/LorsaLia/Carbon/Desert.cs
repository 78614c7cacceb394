/*
 * Builds the whole desert scene graph when Setup runs. Setup first sets the scene metadata and
 * purchase data, then configures each node and registers it with AddNode. Next it attaches the
 * time-driven nodes to TimeLoop19 and wires output ports to input ports with OneWayLink objects,
 * and last it sets runtime GuidIDs and parses the UI preset data before filling it from saved
 * prefs. Controls meant for the user live in public fields so other code can reach them, while the
 * mixer, players, pools, noise generators and math nodes are locals that are reachable only
 * through the graph. Most layers compute Volume the same way: a Variation slider sets a Perlin
 * generator's Mult, the noise is mapped, added to the layer slider, clamped and multiplied by a
 * conditional fed by that same slider. The global mute and master slider meet in one multiply, and
 * that multiply is the only input of the mixer's MasterVolume.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Carbon.Nodes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using Nodes;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Nodes.Effects;
using Newtonsoft.Json;

namespace LorsaLia.Carbon 
{
	/// <summary>
	/// One purchasable desert scene, built as a node graph. Setup creates every node, then ticks
	/// the time-driven ones from a single loop, then wires outputs to inputs with one-way links,
	/// and last assigns node ids and loads the UI presets. Each sound layer has an on/off boolean,
	/// a volume slider, and for most layers a variation slider and an occurrence slider. Their Tag
	/// strings group them per layer.
	/// </summary>
	public class Desert : NodeGraphBase
	{
	    /// <summary>
	    /// The only clock in the graph. Only nodes passed to its Attach are ticked by it. Sliders,
	    /// booleans, mappers and math nodes are not attached, so they change only through the links
	    /// that read them.
	    /// </summary>
	    public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop19 = new global::Carbon.Nodes.Time.NodeTickerLoop();
		/// <summary>
		/// Persisted global mute. It reaches the mixer only through the inverse and the product
		/// with the master slider, never directly.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll17 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// Public and persisted like the other controls. Setup gives it 1 as both current and
		/// default value, and its Out is read only by input B of the x Mult node whose product
		/// drives the mixer's MasterVolume.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume17 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Setup sets both its current and default value to true and keeps its saved value under
		/// its own PrefsGuidID, so it holds its value across runs independently of the layer
		/// controls.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean UserOwnsScene17 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// Tagged Music with Category Volume, so it groups with MUSIC17 and the music player. Its
		/// Out is linked straight into the player, so moving it changes music volume one to one,
		/// with no noise, clamp or conditional in between.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider75 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// The music layer's occurrence slider. All four of its range bounds are 1, so moving it
		/// can only choose inside a range that is a single point.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider50 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		/// <summary>
		/// The music switch, persisted and on by default. One link copies its Active to the music
		/// player's Active, and nothing else in the graph reads it.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean MUSIC17 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// Background layer volume, persisted, default 0.418017. Its Out feeds two ports, B of the
		/// background adder and B of the background conditional, so this one slider both sets the
		/// base level and drives the conditional factor of the final product.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider76 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Background switch, on by default. Its one link sets Active on the background auto
		/// player.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean BACKGROUND7 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// Background variation amount, default 0.2199235. Its one link drives the Mult of the
		/// background volume Perlin node, not the Mult of the panning Perlin.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation207 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// The background layer's occurrence slider. All four of its range bounds are 0.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider51 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		/// <summary>
		/// Sandstorm volume, default 0.6803466. Its Out is linked to four ports: B of both wind
		/// adders and B of both wind conditionals, so one slider sets the level of both looping
		/// wind files.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider77 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Sandstorm switch, on by default. Two links copy its Active to both looping wind files,
		/// so the two files start and stop together and cannot be switched separately.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean SANDSTORM = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// Variation for the wind17 chain, default 0.3215503. It is linked only to the Mult of that
		/// chain's Perlin node, so it leaves the wind18 level untouched.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation208 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Variation for the wind18 chain, default 0.2399852. It is linked only to the Mult of the
		/// wind18 Perlin node, so it does not affect wind17.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation209 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Fire volume. It feeds B of the fire adder and B of the fire conditional, which are the
		/// two places where the fire chain reads the base level.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider78 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Fire switch, persisted. Its one link drives Active on the looping fire file.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean FIRE4 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// Fire variation, default 0.1873714, the same default as the snakes, weird-noises and sand
		/// variation sliders. It drives the Mult of the fire volume Perlin, not the Mult of the
		/// slow fire panning Perlin.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation210 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Snakes volume. Three links read it: the single-shot player's Volume directly, and B of
		/// both the snakes adder and the snakes conditional.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider79 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// The snakes layer's occurrence slider, with range bounds 20–40 and 40–80. The same bounds
		/// appear on the sand slider.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider52 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		/// <summary>
		/// Snakes switch. It is linked only to the snakes auto player's Active.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean SNAKES2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// Snakes variation. It drives the Mult of the snakes volume Perlin, the one with Offset
		/// 33213 and frequency 20.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation211 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Weird-noises timing. Its Ref port is the IRndProvider of the weird-noises auto player,
		/// and the single-shot player of this layer takes no timing link.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider53 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		/// <summary>
		/// Weird-noises volume, default 0.31848. Three links read it: the single-shot Volume, and B
		/// of the adder and B of the conditional in that layer's chain.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider80 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Weird-noises switch. Its one link sets the auto player's Active.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean WEIRDNOISES7 = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// Weird-noises variation. It drives the Mult of the frequency-22 Perlin in that layer's
		/// chain.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation212 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Sand volume. It is read by the sand single-shot Volume and by B of the sand adder and
		/// sand conditional, the same wiring the snakes slider has.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider81 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Sand timing. Its Ref feeds the sand auto player's IRndProvider.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider54 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
		/// <summary>
		/// Sand switch. It drives only the sand auto player's Active.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeBoolean SAND = new global::Carbon.Nodes.AppControls.NodeBoolean();
		/// <summary>
		/// Sand variation. It drives the Mult of the sand volume Perlin.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider Variation213 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// Builds the whole graph. Nodes must be added before the links that name them, and
		/// Uipresets.Data must be assigned before user presets are loaded from prefs. Keep this
		/// order when adding a layer.
		/// </summary>
		public override void Setup()
		{
			// The scene id. Persisted state may be keyed on it, so treat it as fixed once shipped.
			SOLUTIONGUID = "S2c2888fdf04042589a45fb60afb7dc24";
			// Display name of the scene. It is separate from SOLUTIONGUID, so renaming the scene
			// here does not change the scene id.
			Name = "Desert";
			Description = @"";
			// Icon1, Image1 and Image2 all name the same picture file, so replacing the scene
			// image means editing all three.
			Icon1 = @"image_desert.jpg";
			Icon2 = @"";
			Icon3 = @"";
			Image1 = @"image_desert.jpg";
			Image2 = @"image_desert.jpg";
			Image3 = @"";
			// Data1 and Data2 hold colour strings in hash-plus-hex notation. Setup only stores
			// them on the scene and reads neither one.
			Data1 = @"#835936";
			Data2 = @"#d89a54";
			// A comma list of layer names. The names match the Tag strings used on this scene's
			// nodes.
			Data3 = @"Music,Background,Sandstorm,Weird noises,Snakes,Fire";
			// CustomDataDefault and CustomData are parsed by two separate calls, so they are two
			// distinct dictionaries. Changing CustomData, for example setting BoughtScene, leaves
			// the default untouched.
			CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""BoughtScene"": false,
  ""IAPProductID"": ""iAP_Desert""
}", new global::Nodes.JsonConverters.Int32Converter());
			// Parsed from text identical to CustomDataDefault's, so before anything changes, the
			// two dictionaries hold the same keys and values.
			CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""BoughtScene"": false,
  ""IAPProductID"": ""iAP_Desert""
}", new global::Nodes.JsonConverters.Int32Converter());
			// This scene's position among the scenes.
			Index = 18;
			// Saved-value key for the loop itself, separate from the runtime GuidID it is given
			// near the end of Setup.
			TimeLoop19.PrefsGuidID = "N2b94b17500244990812ef12bcf775b1d";
			// At 20 frames per second each tick is 50 ms apart.
			TimeLoop19.FPS = 20;
			// FrameRate gets the same 20 as FPS, so both properties carry the tick rate and hold
			// equal values here.
			TimeLoop19.FrameRate = 20;
			TimeLoop19.Name = @"Time Loop";
			TimeLoop19.Tag = @"";
			TimeLoop19.Category = @"";
			// PublicVariable is true for every node held in a public field of this class, the loop
			// included, and false for every node created as a local in Setup.
			TimeLoop19.PublicVariable = true;
			// Every node in Setup sets both ExportToAndroid and ExportToIOS to true, so the same
			// graph goes to both mobile targets.
			TimeLoop19.ExportToAndroid = true;
			TimeLoop19.ExportToIOS = true;
			// The loop is registered first, and nodes are attached to it only after every node has
			// been added, so Attach never names a node that is not yet in the graph.
			AddNode(TimeLoop19);
			// The main mixer. Its MasterVolume input is driven only by the mute-times-master
			// product through the link to "MasterVolume" further down.
			global::Nodes.Nodes.Audio.NodeMixerSolution Node19_0 = new global::Nodes.Nodes.Audio.NodeMixerSolution();
			// Saved-value key for the mixer. Setup does not set SaveToUserPrefs on the mixer,
			// unlike on the user controls.
			Node19_0.PrefsGuidID = "Na1a75f735cc34cd4b879c8595debc160";
			Node19_0.FadeTime = 1;
			// Active is set true, and no link targets it; the mixer's only linked input is
			// MasterVolume.
			Node19_0.Active = true;
			// FaderVolume starts at 0. FadeTime is 1 on this mixer, while every layer player below
			// uses 0.
			Node19_0.FaderVolume = 0f;
			Node19_0.Name = @"Main Mixer";
			Node19_0.Tag = @"";
			Node19_0.Category = @"";
			Node19_0.PublicVariable = false;
			Node19_0.ExportToAndroid = true;
			Node19_0.ExportToIOS = true;
			// The mixer is also the first node passed to TimeLoop19.Attach further down.
			AddNode(Node19_0);
			// SaveToUserPrefs makes the value survive restarts. The PrefsGuidID is the key it is
			// stored under, so changing it loses the saved value for existing users. This applies
			// to every node with SaveToUserPrefs set.
			MuteAll17.PrefsGuidID = "Nf993de04f0424dc685bf299aa0bba4c7";
			// Current and default value are both false, so the scene starts unmuted.
			MuteAll17.Active = false;
			MuteAll17.ActiveDefaultValue = false;
			MuteAll17.SaveToUserPrefs = true;
			MuteAll17.Name = @"muteAll";
			MuteAll17.Tag = @"";
			MuteAll17.Category = @"";
			MuteAll17.PublicVariable = true;
			MuteAll17.ExportToAndroid = true;
			MuteAll17.ExportToIOS = true;
			AddNode(MuteAll17);
			// Master volume starts and resets to 1. Its output is multiplied with the inverted
			// mute flag before it reaches the mixer.
			MasterVolume17.PrefsGuidID = "Nab5dcbedc6aa49a28d6a0a9155b41712";
			// Every NodeUserSlider in Setup uses Mult 1 and Mute false, so no slider is scaled or
			// silenced at the slider itself.
			MasterVolume17.Mult = 1f;
			MasterVolume17.Mute = false;
			// UserValue equals DefaultStartValue on every slider in Setup, so changing only one of
			// them makes the starting value differ from the default.
			MasterVolume17.UserValue = 1f;
			MasterVolume17.DefaultStartValue = 1f;
			MasterVolume17.SaveToUserPrefs = true;
			// The master and variation sliders get an empty CustomData object, while each layer
			// volume slider gets an Icon entry instead.
			MasterVolume17.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new global::Nodes.JsonConverters.Int32Converter());
			MasterVolume17.Name = @"MasterVolume";
			MasterVolume17.Tag = @"";
			MasterVolume17.Category = @"";
			MasterVolume17.PublicVariable = true;
			MasterVolume17.ExportToAndroid = true;
			MasterVolume17.ExportToIOS = true;
			AddNode(MasterVolume17);
			// Turns the mute boolean into a factor for the master volume. Its output is input A of
			// the multiply, and the master slider is input B.
			global::Carbon.Nodes.Mathf.NodeInverseFloat Node19_3 = new global::Carbon.Nodes.Mathf.NodeInverseFloat();
			Node19_3.PrefsGuidID = "N0d408962c6804d299fdf8458f050b371";
			Node19_3.Name = @"Inverse 1-input";
			Node19_3.Tag = @"";
			Node19_3.Category = @"";
			Node19_3.PublicVariable = false;
			Node19_3.ExportToAndroid = true;
			Node19_3.ExportToIOS = true;
			AddNode(Node19_3);
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat Node19_4 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			// Neither A nor B is given a value here; both come from links, with the inverse into A
			// and MasterVolume17 into B. Node19_48 is the only multiply with a fixed input.
			Node19_4.PrefsGuidID = "N24088bfc47ef4fd1b4442eb18db0a74a";
			Node19_4.Name = @"x Mult";
			Node19_4.Tag = @"";
			Node19_4.Category = @"";
			Node19_4.PublicVariable = false;
			Node19_4.ExportToAndroid = true;
			Node19_4.ExportToIOS = true;
			AddNode(Node19_4);
			// A persisted ownership flag that defaults to true. No link in this graph reads it.
			UserOwnsScene17.PrefsGuidID = "N684fd31c01fb4c07b5e3ea5b35787245";
			UserOwnsScene17.Active = true;
			UserOwnsScene17.ActiveDefaultValue = true;
			UserOwnsScene17.SaveToUserPrefs = true;
			UserOwnsScene17.Name = @"UserOwnsScene";
			UserOwnsScene17.Tag = @"";
			UserOwnsScene17.Category = @"";
			UserOwnsScene17.PublicVariable = true;
			UserOwnsScene17.ExportToAndroid = true;
			UserOwnsScene17.ExportToIOS = true;
			AddNode(UserOwnsScene17);
			// The light output. It is fixed to the Hue platform and set to react only when this is
			// the last playing solution. Its lightCmd output feeds the virtual bulbs node.
			global::Carbon.Nodes.Light.NodeLightPlatform Node19_7 = new global::Carbon.Nodes.Light.NodeLightPlatform();
			// The light platform is attached to the loop, so it is ticked with the players. Its
			// lightCmd output is the only light link in the graph, and no link feeds into it, so
			// its settings come only from Setup.
			Node19_7.PrefsGuidID = "N2d9d70f7043440b7ab8bf39182265bda";
			Node19_7.OnlyAllowLastPlayingSolution = true;
			// The platform value is a member of the ApiPlatform enum on LightCmdFactory.
			Node19_7.Platform = MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform.Hue;
			Node19_7.Name = @"Light Platform";
			Node19_7.Tag = @"";
			Node19_7.Category = @"";
			Node19_7.PublicVariable = false;
			Node19_7.ExportToAndroid = true;
			Node19_7.ExportToIOS = true;
			AddNode(Node19_7);
			// An on-screen preview of the light commands coming from the light platform.
			global::Carbon.Nodes.Nodes.Visualize.NodeVirtualBulbs Node19_8 = new global::Carbon.Nodes.Nodes.Visualize.NodeVirtualBulbs();
			// Not attached to the loop. It receives data only through the lightCmd link from
			// Node19_7.
			Node19_8.PrefsGuidID = "Na99d19165bab4a76a9a3856f196352e4";
			Node19_8.Name = @"Virtual Bulbs";
			Node19_8.Tag = @"";
			Node19_8.Category = @"";
			Node19_8.PublicVariable = false;
			Node19_8.ExportToAndroid = true;
			Node19_8.ExportToIOS = true;
			AddNode(Node19_8);
			// The music player. It picks tracks from the music pool, with timing from
			// OccurrenceSlider50. Its volume is the raw music slider with no variation chain, and
			// it is switched by MUSIC17. It has no panning link.
			global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer Node19_9 = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
			// Attached to the loop. Four links feed it: Volume from UserSlider75, FxPool from
			// Node19_12, IRndProvider from OccurrenceSlider50 and Active from MUSIC17.
			Node19_9.PrefsGuidID = "Nd68b24061b02426d9f60fe029ed991b4";
			// MixerVolume is 1 on every player in this graph, auto and single-shot alike.
			Node19_9.MixerVolume = 1f;
			Node19_9.FadeTime = 0;
			// Overlap is off for music, background and weird noises, and on for the snakes and
			// sand auto players.
			Node19_9.OverlapAllowed = false;
			// The offsets differ by layer: -2000 for music, -8000 for background, and 0 for
			// snakes, weird noises and sand.
			Node19_9.PlayOffset = -2000;
			Node19_9.Panning = 0f;
			Node19_9.BriFxMult = 1f;
			// OverrideColor -1, AllowOverrideColor true and OverrideOnState true are the same on
			// every player here.
			Node19_9.OverrideColor = -1;
			Node19_9.AllowOverrideColor = true;
			Node19_9.OverrideOnState = true;
			// Turning the layer boolean off stops playback at once instead of letting the current
			// clip finish.
			Node19_9.StopImmediatelyWhenDeactivated = true;
			// Priority and CurrentlyPlaying are 0 on every player in the graph.
			Node19_9.Priority = 0;
			Node19_9.CurrentlyPlaying = 0;
			// ModulateLevelsWithVolume is false on every player in the graph.
			Node19_9.ModulateLevelsWithVolume = false;
			// All five auto players share this Name, and two of them carry the Snakes tag, so
			// neither Name nor Tag alone tells a player apart; its GuidID does.
			Node19_9.Name = @"Fx AutoPlayer";
			// The Tag Music matches the first entry of Data3.
			Node19_9.Tag = @"Music";
			Node19_9.Category = @"";
			Node19_9.PublicVariable = false;
			Node19_9.ExportToAndroid = true;
			Node19_9.ExportToIOS = true;
			AddNode(Node19_9);
			// The music volume slider. It feeds the player's Volume directly.
			UserSlider75.PrefsGuidID = "Nf17ebe92d1b348d998a3074048514eb1";
			UserSlider75.Mult = 1f;
			UserSlider75.Mute = false;
			UserSlider75.UserValue = 0.4068287f;
			UserSlider75.DefaultStartValue = 0.4068287f;
			UserSlider75.SaveToUserPrefs = true;
			// Each slider's CustomData comes from its own DeserializeObject call, so it is a
			// separate dictionary, and editing one slider's Icon does not touch another's.
			UserSlider75.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""music.png""
}", new global::Nodes.JsonConverters.Int32Converter());
			UserSlider75.Name = @"User Slider";
			// Layer volume sliders carry the layer Tag and Category Volume, while variation
			// sliders leave both empty. Grouping by Tag and Category therefore finds the volume
			// sliders but not the variation sliders.
			UserSlider75.Tag = @"Music";
			UserSlider75.Category = @"Volume";
			UserSlider75.PublicVariable = true;
			UserSlider75.ExportToAndroid = true;
			UserSlider75.ExportToIOS = true;
			AddNode(UserSlider75);
			// The music pool. All four entries have weight 1 and fixed start volume 1 and pan 0,
			// so each track is equally likely. The loaded file is FilePath (.ogg); Extension says
			// wav and does not match it.
			global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool Node19_12 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
			Node19_12.PrefsGuidID = "Nf4c9777ab5e4416a935a6a981818cb14";
			Node19_12.FxList =JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>(@"[
  {
    ""ResourceName"": ""music98"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""music98.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""music95"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""music95.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""music88"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""music88.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""music89"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""music89.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  }
]");
			// ProvideRandom lets the player draw entries from this pool at random.
			Node19_12.ProvideRandom = true;
			// FxPool is the Name of every pool in this graph, so pools are told apart by GuidID
			// and by which player links to them.
			Node19_12.Name = @"FxPool";
			Node19_12.Tag = @"";
			Node19_12.Category = @"";
			Node19_12.PublicVariable = false;
			Node19_12.ExportToAndroid = true;
			Node19_12.ExportToIOS = true;
			// The pool is not attached to the loop; it reaches its player only through the
			// Instance link.
			AddNode(Node19_12);
			OccurrenceSlider50.PrefsGuidID = "Nc7471b9a16ac41b391754afc23160405";
			// Pos and DefaultPosition are equal, so the slider starts at its default position, and
			// SaveToUserPrefs keeps later changes.
			OccurrenceSlider50.Pos = 0.3019226f;
			OccurrenceSlider50.DefaultPosition = 0.3019226f;
			OccurrenceSlider50.MinMin = 1f;
			OccurrenceSlider50.MinMax = 1f;
			OccurrenceSlider50.MaxMin = 1f;
			OccurrenceSlider50.MaxMax = 1f;
			OccurrenceSlider50.SaveToUserPrefs = true;
			OccurrenceSlider50.Name = @"Occurrence Slider";
			// Tag and Category are empty here and on OccurrenceSlider51, unlike the snakes and
			// sand occurrence sliders, which carry their layer Tag and Category Occurrence.
			OccurrenceSlider50.Tag = @"";
			OccurrenceSlider50.Category = @"";
			OccurrenceSlider50.PublicVariable = true;
			OccurrenceSlider50.ExportToAndroid = true;
			OccurrenceSlider50.ExportToIOS = true;
			AddNode(OccurrenceSlider50);
			MUSIC17.PrefsGuidID = "N8414e30ff8fc44bba75b56a1e5fbd334";
			// On by default, like every layer switch except FIRE4.
			MUSIC17.Active = true;
			MUSIC17.ActiveDefaultValue = true;
			MUSIC17.SaveToUserPrefs = true;
			MUSIC17.Name = @"MUSIC";
			MUSIC17.Tag = @"Music";
			MUSIC17.Category = @"";
			MUSIC17.PublicVariable = true;
			MUSIC17.ExportToAndroid = true;
			MUSIC17.ExportToIOS = true;
			AddNode(MUSIC17);
			UserSlider76.PrefsGuidID = "Nbce5db7759c54550acfba0871dd02423";
			UserSlider76.Mult = 1f;
			UserSlider76.Mute = false;
			UserSlider76.UserValue = 0.418017f;
			UserSlider76.DefaultStartValue = 0.418017f;
			UserSlider76.SaveToUserPrefs = true;
			UserSlider76.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""background.png""
}", new global::Nodes.JsonConverters.Int32Converter());
			UserSlider76.Name = @"User Slider";
			// Tagged Background with Category Volume, matching BACKGROUND7 and the background
			// player.
			UserSlider76.Tag = @"Background";
			UserSlider76.Category = @"Volume";
			UserSlider76.PublicVariable = true;
			UserSlider76.ExportToAndroid = true;
			UserSlider76.ExportToIOS = true;
			AddNode(UserSlider76);
			BACKGROUND7.PrefsGuidID = "N647396cda698405bbbbe13ea953fafd8";
			BACKGROUND7.Active = true;
			BACKGROUND7.ActiveDefaultValue = true;
			BACKGROUND7.SaveToUserPrefs = true;
			BACKGROUND7.Name = @"BACKGROUND";
			BACKGROUND7.Tag = @"Background";
			BACKGROUND7.Category = @"";
			BACKGROUND7.PublicVariable = true;
			BACKGROUND7.ExportToAndroid = true;
			BACKGROUND7.ExportToIOS = true;
			AddNode(BACKGROUND7);
			// Maps the background Perlin value from 0..1 to -1..1 for panning. For example 0 gives
			// -1, 0.5 gives 0, and 0.75 gives 0.5.
			global::Carbon.Nodes.Mappers.NodeMapFromToRange Node19_16 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			// Reads the slow panning Perlin and writes the background player's Panning. It is one
			// of two mappers feeding a Panning port; the other is Node19_51, which serves the fire
			// file.
			Node19_16.PrefsGuidID = "N1691c510f80c478f9f492382404b701d";
			Node19_16.FromMax = 1f;
			Node19_16.FromMin = 0f;
			Node19_16.ToMax = 1f;
			Node19_16.ToMin = -1f;
			Node19_16.Name = @"From 2 Range";
			Node19_16.Tag = @"";
			Node19_16.Category = @"";
			Node19_16.PublicVariable = false;
			Node19_16.ExportToAndroid = true;
			Node19_16.ExportToIOS = true;
			AddNode(Node19_16);
			// The slow panning noise for background, at frequency 5 with Mult 1. It is not scaled
			// by a variation slider, unlike the volume noise.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased Node19_17 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			// Attached to the loop, so it advances each tick. Its Out goes only to the panning
			// mapper Node19_16.
			Node19_17.PrefsGuidID = "N8b7fa62e4638466590918eefa3952703";
			Node19_17.Frequency = 5;
			Node19_17.Offset = 10877;
			// Mult is fixed at 1 with no link into it. The background volume Perlin has no Mult
			// set in Setup and takes its Mult from Variation207 instead.
			Node19_17.Mult = 1f;
			// Repeat -1, ClampTo0_1 false and RandomOffset true are set on every Perlin node in
			// this graph, so the clamp nodes further down are what bound the summed volume.
			Node19_17.Repeat = -1;
			Node19_17.ClampTo0_1 = false;
			// RandomOffset is on for every Perlin node here. Two nodes that share Offset 33213
			// therefore still need not move together.
			Node19_17.RandomOffset = true;
			Node19_17.Name = @"Perlin Time";
			Node19_17.Tag = @"";
			Node19_17.Category = @"";
			Node19_17.PublicVariable = false;
			Node19_17.ExportToAndroid = true;
			Node19_17.ExportToIOS = true;
			AddNode(Node19_17);
			// The background variation slider. It sets the Mult of the volume noise, so 0 removes
			// the noise and larger values widen the swing.
			Variation207.PrefsGuidID = "N1d4d3eede65549b7b8e456e8687ef70f";
			Variation207.Mult = 1f;
			Variation207.Mute = false;
			// Default variation 0.2199235, persisted like the layer slider.
			Variation207.UserValue = 0.2199235f;
			Variation207.DefaultStartValue = 0.2199235f;
			Variation207.SaveToUserPrefs = true;
			Variation207.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new global::Nodes.JsonConverters.Int32Converter());
			Variation207.Name = @"Variation";
			Variation207.Tag = @"";
			Variation207.Category = @"";
			Variation207.PublicVariable = true;
			Variation207.ExportToAndroid = true;
			Variation207.ExportToIOS = true;
			AddNode(Variation207);
			// Background volume noise. Its output is scaled by Variation207, mapped to -1..1, and
			// added to the background slider.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased Node19_20 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			// Attached to the loop. Its Mult comes only from the Variation207 link, and its Out
			// goes only to the mapper Node19_21.
			Node19_20.PrefsGuidID = "N10a639737f174e86a8458610b41a38b5";
			// Frequency 23 is shared with the wind17 volume noise; the fire, snakes and sand
			// volume noises use 20, weird noises use 22 and wind18 uses 30.
			Node19_20.Frequency = 23;
			Node19_20.Offset = 3166;
			Node19_20.Repeat = -1;
			Node19_20.ClampTo0_1 = false;
			Node19_20.RandomOffset = true;
			Node19_20.Name = @"Perlin Time";
			Node19_20.Tag = @"";
			Node19_20.Category = @"";
			Node19_20.PublicVariable = false;
			Node19_20.ExportToAndroid = true;
			Node19_20.ExportToIOS = true;
			AddNode(Node19_20);
			// Maps the scaled noise from 0..1 to -1..1. For example 0.2 maps to -0.6 and 0.6 maps
			// to 0.2.
			global::Carbon.Nodes.Mappers.NodeMapFromToRange Node19_21 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			// Reads Node19_20 and writes A of the adder Node19_22.
			Node19_21.PrefsGuidID = "N3c52b8bcc3cd489981fcc1d6932ee132";
			Node19_21.FromMax = 1f;
			Node19_21.FromMin = 0f;
			Node19_21.ToMax = 1f;
			Node19_21.ToMin = -1f;
			Node19_21.Name = @"From 2 Range";
			Node19_21.Tag = @"";
			Node19_21.Category = @"";
			Node19_21.PublicVariable = false;
			Node19_21.ExportToAndroid = true;
			Node19_21.ExportToIOS = true;
			AddNode(Node19_21);
			// Adds the mapped noise (A) to the background volume slider (B). For example 0.2 +
			// 0.418 = 0.618.
			global::Carbon.Nodes.Mathf.NodeAddFloat Node19_22 = new global::Carbon.Nodes.Mathf.NodeAddFloat();
			// Neither input is fixed: A is the mapped noise and B is UserSlider76, both set by
			// link, and Out goes only to the clamp.
			Node19_22.PrefsGuidID = "Nf37b5c7d691e4682b2ac5c968091443b";
			Node19_22.Name = @"VolinB";
			Node19_22.Tag = @"";
			Node19_22.Category = @"";
			Node19_22.PublicVariable = false;
			Node19_22.ExportToAndroid = true;
			Node19_22.ExportToIOS = true;
			AddNode(Node19_22);
			// Keeps the summed volume inside 0..1. For example -0.2 becomes 0 and 1.3 becomes 1.
			global::Carbon.Nodes.Mathf.NodeClampFloat Node19_23 = new global::Carbon.Nodes.Mathf.NodeClampFloat();
			// Every clamp in this graph uses the same 0 and 1 bounds. Here In comes from the adder
			// and Out goes to A of the final multiply Node19_25.
			Node19_23.PrefsGuidID = "Nc666e1b6eec446ce803adafdf3a63139";
			Node19_23.ClampMax = 1f;
			Node19_23.ClampMin = 0f;
			Node19_23.Name = @"= Clamp";
			Node19_23.Tag = @"";
			Node19_23.Category = @"";
			Node19_23.PublicVariable = false;
			Node19_23.ExportToAndroid = true;
			Node19_23.ExportToIOS = true;
			AddNode(Node19_23);
			// Compares the fixed A of 0.01 with the background slider on B. Its OutR is the second
			// factor of the volume product, so how near zero the slider is affects the final
			// volume.
			global::Carbon.Nodes.Conditional.NodeConditionalFloat Node19_24 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
			// B is linked from UserSlider76, the same slider that the adder Node19_22 reads, so
			// the slider reaches the product through both the clamped sum and this conditional.
			Node19_24.PrefsGuidID = "N296d8d4b32684c97921e27f11f28a35b";
			// A is the only conditional input given a fixed value, and every conditional in the
			// graph uses this same 0.01.
			Node19_24.A = 0.01f;
			Node19_24.Name = @"VolinB";
			Node19_24.Tag = @"";
			Node19_24.Category = @"";
			Node19_24.PublicVariable = false;
			Node19_24.ExportToAndroid = true;
			Node19_24.ExportToIOS = true;
			AddNode(Node19_24);
			// The final background volume is the clamped sum times the conditional's OutR.
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat Node19_25 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			// Neither input is fixed: A is the clamp output and B is the conditional's OutR, both
			// set by link. Out is the background player's only Volume input.
			Node19_25.PrefsGuidID = "N41508a8e32844683ae0bb3498dd0bd09";
			Node19_25.Name = @"VolOut";
			Node19_25.Tag = @"";
			Node19_25.Category = @"";
			Node19_25.PublicVariable = false;
			Node19_25.ExportToAndroid = true;
			Node19_25.ExportToIOS = true;
			AddNode(Node19_25);
			// The background player. It loops through the single-entry background pool, with
			// timing from OccurrenceSlider51, panning from the slow noise, and the varied volume.
			global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer Node19_26 = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
			// Attached to the loop. Five links feed it: Active, Panning, Volume, IRndProvider and
			// FxPool. It is the only auto player with a Panning link, and the only one whose
			// Panning is not assigned in Setup.
			Node19_26.PrefsGuidID = "N9b15aacfc3a647d3a0b28a81a0d7cc44";
			Node19_26.MixerVolume = 1f;
			Node19_26.FadeTime = 0;
			Node19_26.OverlapAllowed = false;
			Node19_26.PlayOffset = -8000;
			Node19_26.BriFxMult = 1f;
			Node19_26.OverrideColor = -1;
			Node19_26.AllowOverrideColor = true;
			Node19_26.OverrideOnState = true;
			Node19_26.StopImmediatelyWhenDeactivated = true;
			Node19_26.Priority = 0;
			Node19_26.CurrentlyPlaying = 0;
			Node19_26.ModulateLevelsWithVolume = false;
			Node19_26.Name = @"Fx AutoPlayer";
			Node19_26.Tag = @"Background";
			Node19_26.Category = @"";
			Node19_26.PublicVariable = false;
			Node19_26.ExportToAndroid = true;
			Node19_26.ExportToIOS = true;
			AddNode(Node19_26);
			OccurrenceSlider51.PrefsGuidID = "N8444aba75b964a47bce744f5092bde48";
			OccurrenceSlider51.Pos = 0.6220904f;
			OccurrenceSlider51.DefaultPosition = 0.6220904f;
			OccurrenceSlider51.MinMin = 0f;
			OccurrenceSlider51.MinMax = 0f;
			OccurrenceSlider51.MaxMin = 0f;
			OccurrenceSlider51.MaxMax = 0f;
			OccurrenceSlider51.SaveToUserPrefs = true;
			OccurrenceSlider51.Name = @"Occurrence Slider";
			OccurrenceSlider51.Tag = @"";
			OccurrenceSlider51.Category = @"";
			OccurrenceSlider51.PublicVariable = true;
			OccurrenceSlider51.ExportToAndroid = true;
			OccurrenceSlider51.ExportToIOS = true;
			AddNode(OccurrenceSlider51);
			// A single-entry pool, so every pick is background9.
			global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool Node19_29 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
			// This pool is linked only into the background player.
			Node19_29.PrefsGuidID = "N8b12d8de7af94cd4a812a5eef59e4f67";
			Node19_29.FxList =JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>(@"[
  {
    ""ResourceName"": ""background9"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""background9.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  }
]");
			// ProvideRandom is true on all five pools in the graph, the single-entry one included.
			Node19_29.ProvideRandom = true;
			Node19_29.Name = @"FxPool";
			Node19_29.Tag = @"";
			Node19_29.Category = @"";
			Node19_29.PublicVariable = false;
			Node19_29.ExportToAndroid = true;
			Node19_29.ExportToIOS = true;
			AddNode(Node19_29);
			// The sandstorm volume slider. It feeds both wind chains: the adders, the conditionals
			// and, for wind18, the final product.
			UserSlider77.PrefsGuidID = "Ned625f84afa14dfea538d3f08baca69f";
			UserSlider77.Mult = 1f;
			UserSlider77.Mute = false;
			UserSlider77.UserValue = 0.6803466f;
			UserSlider77.DefaultStartValue = 0.6803466f;
			UserSlider77.SaveToUserPrefs = true;
			// The icon wind.png differs from the layer Tag Sandstorm; CustomData carries only the
			// icon.
			UserSlider77.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""wind.png""
}", new global::Nodes.JsonConverters.Int32Converter());
			UserSlider77.Name = @"User Slider";
			UserSlider77.Tag = @"Sandstorm";
			UserSlider77.Category = @"Volume";
			UserSlider77.PublicVariable = true;
			UserSlider77.ExportToAndroid = true;
			UserSlider77.ExportToIOS = true;
			AddNode(UserSlider77);
			SANDSTORM.PrefsGuidID = "Nc864664dbd0e46efbf9ccef4ebdd163e";
			SANDSTORM.Active = true;
			SANDSTORM.ActiveDefaultValue = true;
			SANDSTORM.SaveToUserPrefs = true;
			SANDSTORM.Name = @"SANDSTORM";
			SANDSTORM.Tag = @"Sandstorm";
			SANDSTORM.Category = @"";
			SANDSTORM.PublicVariable = true;
			SANDSTORM.ExportToAndroid = true;
			SANDSTORM.ExportToIOS = true;
			AddNode(SANDSTORM);
			// The first looping wind file. Its volume goes through the extra 0.25 multiply. It has
			// no panning link.
			global::Carbon.Nodes.Audio.NodeBassAudioFile Node19_32 = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
			// Attached to the loop. Its Active comes from SANDSTORM and its Volume from Node19_40,
			// and no other link targets it.
			Node19_32.PrefsGuidID = "N12aa5585669442039788e6fcf154f472";
			Node19_32.FadeTime = 0;
			Node19_32.Panning = 0f;
			Node19_32.Tempo = 1f;
			// Looping is true on all three NodeBassAudioFile nodes, so each file repeats while its
			// switch is on.
			Node19_32.Looping = true;
			// Filepath and Name hold the same file name. The file is named here directly, not
			// through a pool.
			Node19_32.Filepath = "wind17.ogg";
			Node19_32.Name = @"wind17.ogg";
			Node19_32.Tag = @"Sandstorm";
			Node19_32.Category = @"";
			Node19_32.PublicVariable = false;
			Node19_32.ExportToAndroid = true;
			Node19_32.ExportToIOS = true;
			AddNode(Node19_32);
			// The second looping wind file. Its volume comes from its own noise chain without the
			// 0.25 factor.
			global::Carbon.Nodes.Audio.NodeBassAudioFile Node19_33 = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
			// Attached to the loop. Its Active comes from SANDSTORM and its Volume from Node19_47.
			Node19_33.PrefsGuidID = "N6814fbb7e27f4265a7885061833b1829";
			Node19_33.FadeTime = 0;
			Node19_33.Panning = 0f;
			Node19_33.Tempo = 1f;
			Node19_33.Looping = true;
			Node19_33.Filepath = "wind18.ogg";
			Node19_33.Name = @"wind18.ogg";
			Node19_33.Tag = @"Sandstorm";
			Node19_33.Category = @"";
			Node19_33.PublicVariable = false;
			Node19_33.ExportToAndroid = true;
			Node19_33.ExportToIOS = true;
			AddNode(Node19_33);
			// The variation slider for the wind17 chain.
			Variation208.PrefsGuidID = "Naa1f4f353ede43648a44119ec486df8b";
			Variation208.Mult = 1f;
			Variation208.Mute = false;
			Variation208.UserValue = 0.3215503f;
			Variation208.DefaultStartValue = 0.3215503f;
			Variation208.SaveToUserPrefs = true;
			Variation208.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new global::Nodes.JsonConverters.Int32Converter());
			Variation208.Name = @"Variation";
			Variation208.Tag = @"";
			Variation208.Category = @"";
			Variation208.PublicVariable = true;
			Variation208.ExportToAndroid = true;
			Variation208.ExportToIOS = true;
			AddNode(Variation208);
			// Wind17 volume noise, which goes through the same map, add, clamp and conditional
			// steps as the other layers.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased Node19_35 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			// Attached to the loop. Its Mult comes from Variation208, and its Out goes to the
			// mapper Node19_36.
			Node19_35.PrefsGuidID = "Nbd2acae2b8dc419a9a3f255afed997cd";
			Node19_35.Frequency = 23;
			Node19_35.Offset = 3586;
			Node19_35.Repeat = -1;
			Node19_35.ClampTo0_1 = false;
			Node19_35.RandomOffset = true;
			Node19_35.Name = @"Perlin Time";
			Node19_35.Tag = @"";
			Node19_35.Category = @"";
			Node19_35.PublicVariable = false;
			Node19_35.ExportToAndroid = true;
			Node19_35.ExportToIOS = true;
			AddNode(Node19_35);
			global::Carbon.Nodes.Mappers.NodeMapFromToRange Node19_36 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			// Maps the wind17 noise and writes A of the adder Node19_37.
			Node19_36.PrefsGuidID = "N8940874ae72343ffba68ca0e1e925e13";
			Node19_36.FromMax = 1f;
			Node19_36.FromMin = 0f;
			Node19_36.ToMax = 1f;
			Node19_36.ToMin = -1f;
			Node19_36.Name = @"From 2 Range";
			Node19_36.Tag = @"";
			Node19_36.Category = @"";
			Node19_36.PublicVariable = false;
			Node19_36.ExportToAndroid = true;
			Node19_36.ExportToIOS = true;
			AddNode(Node19_36);
			global::Carbon.Nodes.Mathf.NodeAddFloat Node19_37 = new global::Carbon.Nodes.Mathf.NodeAddFloat();
			// A is the mapped noise. B is UserSlider77, set by a link made near the end of the
			// wind links, after the 0.25 links.
			Node19_37.PrefsGuidID = "N1e3cca9e44b8402d854ea2f704f33eb7";
			Node19_37.Name = @"VolinB";
			Node19_37.Tag = @"";
			Node19_37.Category = @"";
			Node19_37.PublicVariable = false;
			Node19_37.ExportToAndroid = true;
			Node19_37.ExportToIOS = true;
			AddNode(Node19_37);
			global::Carbon.Nodes.Mathf.NodeClampFloat Node19_38 = new global::Carbon.Nodes.Mathf.NodeClampFloat();
			// Unlike the other clamps, its Out goes to the 0.25 multiply Node19_48 rather than
			// straight to the final product.
			Node19_38.PrefsGuidID = "Na1be7120ec7f4c0cba5b4dda8eaa6a3d";
			Node19_38.ClampMax = 1f;
			Node19_38.ClampMin = 0f;
			Node19_38.Name = @"= Clamp";
			Node19_38.Tag = @"";
			Node19_38.Category = @"";
			Node19_38.PublicVariable = false;
			Node19_38.ExportToAndroid = true;
			Node19_38.ExportToIOS = true;
			AddNode(Node19_38);
			global::Carbon.Nodes.Conditional.NodeConditionalFloat Node19_39 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
			// B is UserSlider77, linked after the wind18 links, and OutR goes to B of Node19_40.
			Node19_39.PrefsGuidID = "Nea035bf0629f48eb9d39c12e280ae352";
			Node19_39.A = 0.01f;
			Node19_39.Name = @"VolinB";
			Node19_39.Tag = @"";
			Node19_39.Category = @"";
			Node19_39.PublicVariable = false;
			Node19_39.ExportToAndroid = true;
			Node19_39.ExportToIOS = true;
			AddNode(Node19_39);
			// The wind17 product. Its A input is the 0.25-scaled clamp output, and B is the
			// conditional's OutR.
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat Node19_40 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			Node19_40.PrefsGuidID = "N27b341b8a78e486382c94563849fd24e";
			Node19_40.Name = @"VolOut";
			Node19_40.Tag = @"";
			Node19_40.Category = @"";
			Node19_40.PublicVariable = false;
			Node19_40.ExportToAndroid = true;
			Node19_40.ExportToIOS = true;
			AddNode(Node19_40);
			// The variation slider for the wind18 chain. It has a different default and uses a
			// faster Perlin (frequency 30).
			Variation209.PrefsGuidID = "N1a6716d518094125b0efec9bb21a3858";
			Variation209.Mult = 1f;
			Variation209.Mute = false;
			Variation209.UserValue = 0.2399852f;
			Variation209.DefaultStartValue = 0.2399852f;
			Variation209.SaveToUserPrefs = true;
			Variation209.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new global::Nodes.JsonConverters.Int32Converter());
			Variation209.Name = @"Variation";
			Variation209.Tag = @"";
			Variation209.Category = @"";
			Variation209.PublicVariable = true;
			Variation209.ExportToAndroid = true;
			Variation209.ExportToIOS = true;
			AddNode(Variation209);
			global::Carbon.Nodes.Generators.NodePerlinTimeBased Node19_42 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			// Attached to the loop. Its Mult comes from Variation209, and its Out goes to
			// Node19_43.
			Node19_42.PrefsGuidID = "Nfe5d460de21e4aae8d484a1c7c08fe15";
			Node19_42.Frequency = 30;
			Node19_42.Offset = 5499;
			Node19_42.Repeat = -1;
			Node19_42.ClampTo0_1 = false;
			Node19_42.RandomOffset = true;
			Node19_42.Name = @"Perlin Time";
			Node19_42.Tag = @"";
			Node19_42.Category = @"";
			Node19_42.PublicVariable = false;
			Node19_42.ExportToAndroid = true;
			Node19_42.ExportToIOS = true;
			AddNode(Node19_42);
			global::Carbon.Nodes.Mappers.NodeMapFromToRange Node19_43 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			// Writes A of the adder Node19_44.
			Node19_43.PrefsGuidID = "N1afdb6a8ddf24ab7bc09789b0281cbee";
			Node19_43.FromMax = 1f;
			Node19_43.FromMin = 0f;
			Node19_43.ToMax = 1f;
			Node19_43.ToMin = -1f;
			Node19_43.Name = @"From 2 Range";
			Node19_43.Tag = @"";
			Node19_43.Category = @"";
			Node19_43.PublicVariable = false;
			Node19_43.ExportToAndroid = true;
			Node19_43.ExportToIOS = true;
			AddNode(Node19_43);
			global::Carbon.Nodes.Mathf.NodeAddFloat Node19_44 = new global::Carbon.Nodes.Mathf.NodeAddFloat();
			// B is UserSlider77, and Out goes to the clamp Node19_45.
			Node19_44.PrefsGuidID = "N36c4c7a540764489b782bb05206eb404";
			Node19_44.Name = @"VolinB";
			Node19_44.Tag = @"";
			Node19_44.Category = @"";
			Node19_44.PublicVariable = false;
			Node19_44.ExportToAndroid = true;
			Node19_44.ExportToIOS = true;
			AddNode(Node19_44);
			global::Carbon.Nodes.Mathf.NodeClampFloat Node19_45 = new global::Carbon.Nodes.Mathf.NodeClampFloat();
			// Out goes straight to A of Node19_47, with no quarter scaling.
			Node19_45.PrefsGuidID = "Nf41a82080c334586bf8f4b813e1a83e0";
			Node19_45.ClampMax = 1f;
			Node19_45.ClampMin = 0f;
			Node19_45.Name = @"= Clamp";
			Node19_45.Tag = @"";
			Node19_45.Category = @"";
			Node19_45.PublicVariable = false;
			Node19_45.ExportToAndroid = true;
			Node19_45.ExportToIOS = true;
			AddNode(Node19_45);
			global::Carbon.Nodes.Conditional.NodeConditionalFloat Node19_46 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
			// Uses the same fixed A of 0.01. B is UserSlider77, and OutR becomes B of Node19_47.
			Node19_46.PrefsGuidID = "N1d8e962504b0437a9140524ec2f253ff";
			Node19_46.A = 0.01f;
			Node19_46.Name = @"VolinB";
			Node19_46.Tag = @"";
			Node19_46.Category = @"";
			Node19_46.PublicVariable = false;
			Node19_46.ExportToAndroid = true;
			Node19_46.ExportToIOS = true;
			AddNode(Node19_46);
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat Node19_47 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			// The wind18 product. Its Out is the only Volume input of Node19_33.
			Node19_47.PrefsGuidID = "N8be389bbc15b458aa57f984b1df7fda4";
			Node19_47.Name = @"VolOut";
			Node19_47.Tag = @"";
			Node19_47.Category = @"";
			Node19_47.PublicVariable = false;
			Node19_47.ExportToAndroid = true;
			Node19_47.ExportToIOS = true;
			AddNode(Node19_47);
			// Scales the clamped wind17 volume by a quarter before the final product. For example
			// a clamp output of 0.8 becomes 0.2, so wind17 plays at a quarter of what the same
			// chain gives wind18.
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat Node19_48 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			Node19_48.PrefsGuidID = "N6961c9b1417f470fbd2d5648c4155bdf";
			// B is the only fixed multiplier in the graph, since every other multiply takes both
			// inputs by link. A comes from the clamp Node19_38, and Out goes to A of Node19_40; a
			// clamp output of 1 becomes 0.25 before it is multiplied by OutR.
			Node19_48.B = 0.25f;
			Node19_48.Name = @"x Mult";
			Node19_48.Tag = @"";
			Node19_48.Category = @"";
			Node19_48.PublicVariable = false;
			Node19_48.ExportToAndroid = true;
			Node19_48.ExportToIOS = true;
			AddNode(Node19_48);
			// The fire volume slider. It defaults to 1, while the other layer sliders start lower.
			UserSlider78.PrefsGuidID = "N91609e17038a44149cd35edde685ebd0";
			UserSlider78.Mult = 1f;
			UserSlider78.Mute = false;
			UserSlider78.UserValue = 1f;
			UserSlider78.DefaultStartValue = 1f;
			UserSlider78.SaveToUserPrefs = true;
			UserSlider78.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""bonfire.png""
}", new global::Nodes.JsonConverters.Int32Converter());
			UserSlider78.Name = @"User Slider";
			UserSlider78.Tag = @"Fire";
			UserSlider78.Category = @"Volume";
			UserSlider78.PublicVariable = true;
			UserSlider78.ExportToAndroid = true;
			UserSlider78.ExportToIOS = true;
			AddNode(UserSlider78);
			// Fire is the only layer that is off by default.
			FIRE4.PrefsGuidID = "N289d4f39fbd242f4806ed67efdedd2b2";
			FIRE4.Active = false;
			FIRE4.ActiveDefaultValue = false;
			FIRE4.SaveToUserPrefs = true;
			FIRE4.Name = @"FIRE";
			FIRE4.Tag = @"Fire";
			FIRE4.Category = @"";
			FIRE4.PublicVariable = true;
			FIRE4.ExportToAndroid = true;
			FIRE4.ExportToIOS = true;
			AddNode(FIRE4);
			// Maps the fire panning noise from 0..1 to -1..1.
			global::Carbon.Nodes.Mappers.NodeMapFromToRange Node19_51 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			// In comes from the slow fire Perlin Node19_53, and Out writes the Panning of the fire
			// file Node19_52.
			Node19_51.PrefsGuidID = "N197aa7ab8bef4a58931fb85f654e33d6";
			Node19_51.FromMax = 1f;
			Node19_51.FromMin = 0f;
			Node19_51.ToMax = 1f;
			Node19_51.ToMin = -1f;
			Node19_51.Name = @"From 2 Range";
			Node19_51.Tag = @"";
			Node19_51.Category = @"";
			Node19_51.PublicVariable = false;
			Node19_51.ExportToAndroid = true;
			Node19_51.ExportToIOS = true;
			AddNode(Node19_51);
			// The looping fire file. Its panning comes from the slow noise at frequency 3 and its
			// volume from the varied chain.
			global::Carbon.Nodes.Audio.NodeBassAudioFile Node19_52 = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
			// Attached to the loop. Three links target it: Active from FIRE4, Panning from
			// Node19_51 and Volume from Node19_60. Panning is not assigned in Setup and comes only
			// from the link.
			Node19_52.PrefsGuidID = "N6ee19120d3434d1e9c899da790dee072";
			Node19_52.FadeTime = 0;
			Node19_52.Tempo = 1f;
			Node19_52.Looping = true;
			Node19_52.Filepath = "bonfire2.ogg";
			Node19_52.Name = @"bonfire2.ogg";
			Node19_52.Tag = @"Fire";
			Node19_52.Category = @"";
			Node19_52.PublicVariable = false;
			Node19_52.ExportToAndroid = true;
			Node19_52.ExportToIOS = true;
			AddNode(Node19_52);
			global::Carbon.Nodes.Generators.NodePerlinTimeBased Node19_53 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			// Attached to the loop. Mult is fixed at 1, as on the background panning Perlin; these
			// are the two Perlin nodes that feed a Panning port.
			Node19_53.PrefsGuidID = "N264d26a1864046609d2a753e000eb0ac";
			Node19_53.Frequency = 3;
			Node19_53.Offset = 16394;
			Node19_53.Mult = 1f;
			Node19_53.Repeat = -1;
			Node19_53.ClampTo0_1 = false;
			Node19_53.RandomOffset = true;
			Node19_53.Name = @"Perlin Time";
			Node19_53.Tag = @"";
			Node19_53.Category = @"";
			Node19_53.PublicVariable = false;
			Node19_53.ExportToAndroid = true;
			Node19_53.ExportToIOS = true;
			AddNode(Node19_53);
			Variation210.PrefsGuidID = "N1c680a50f1fd41308c2a6734da190f0e";
			Variation210.Mult = 1f;
			Variation210.Mute = false;
			Variation210.UserValue = 0.1873714f;
			Variation210.DefaultStartValue = 0.1873714f;
			Variation210.SaveToUserPrefs = true;
			Variation210.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new global::Nodes.JsonConverters.Int32Converter());
			Variation210.Name = @"Variation";
			Variation210.Tag = @"";
			Variation210.Category = @"";
			Variation210.PublicVariable = true;
			Variation210.ExportToAndroid = true;
			Variation210.ExportToIOS = true;
			AddNode(Variation210);
			global::Carbon.Nodes.Generators.NodePerlinTimeBased Node19_55 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			// Attached to the loop. Its frequency of 20 is shared with the snakes and sand volume
			// noises, and its Mult comes from Variation210.
			Node19_55.PrefsGuidID = "Ncecd247068c74141852d42ca440c57ad";
			Node19_55.Frequency = 20;
			Node19_55.Offset = 19979;
			Node19_55.Repeat = -1;
			Node19_55.ClampTo0_1 = false;
			Node19_55.RandomOffset = true;
			Node19_55.Name = @"Perlin Time";
			Node19_55.Tag = @"";
			Node19_55.Category = @"";
			Node19_55.PublicVariable = false;
			Node19_55.ExportToAndroid = true;
			Node19_55.ExportToIOS = true;
			AddNode(Node19_55);
			global::Carbon.Nodes.Mappers.NodeMapFromToRange Node19_56 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			// Writes A of the adder Node19_57.
			Node19_56.PrefsGuidID = "Nbca79848a3eb490a9ab079fc5f749101";
			Node19_56.FromMax = 1f;
			Node19_56.FromMin = 0f;
			Node19_56.ToMax = 1f;
			Node19_56.ToMin = -1f;
			Node19_56.Name = @"From 2 Range";
			Node19_56.Tag = @"";
			Node19_56.Category = @"";
			Node19_56.PublicVariable = false;
			Node19_56.ExportToAndroid = true;
			Node19_56.ExportToIOS = true;
			AddNode(Node19_56);
			global::Carbon.Nodes.Mathf.NodeAddFloat Node19_57 = new global::Carbon.Nodes.Mathf.NodeAddFloat();
			// A is the mapped noise and B is UserSlider78, and Out goes to the clamp Node19_58.
			Node19_57.PrefsGuidID = "N2a2235110557456a94f9102baa341bcb";
			Node19_57.Name = @"VolinB";
			Node19_57.Tag = @"";
			Node19_57.Category = @"";
			Node19_57.PublicVariable = false;
			Node19_57.ExportToAndroid = true;
			Node19_57.ExportToIOS = true;
			AddNode(Node19_57);
			global::Carbon.Nodes.Mathf.NodeClampFloat Node19_58 = new global::Carbon.Nodes.Mathf.NodeClampFloat();
			// Out goes to A of Node19_60.
			Node19_58.PrefsGuidID = "Ndc66a37f7a74448faead3b5acfab105d";
			Node19_58.ClampMax = 1f;
			Node19_58.ClampMin = 0f;
			Node19_58.Name = @"= Clamp";
			Node19_58.Tag = @"";
			Node19_58.Category = @"";
			Node19_58.PublicVariable = false;
			Node19_58.ExportToAndroid = true;
			Node19_58.ExportToIOS = true;
			AddNode(Node19_58);
			global::Carbon.Nodes.Conditional.NodeConditionalFloat Node19_59 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
			// B is UserSlider78, and OutR goes to B of Node19_60.
			Node19_59.PrefsGuidID = "Nf61162769efc4e7391b673eb0eb15c4e";
			Node19_59.A = 0.01f;
			Node19_59.Name = @"VolinB";
			Node19_59.Tag = @"";
			Node19_59.Category = @"";
			Node19_59.PublicVariable = false;
			Node19_59.ExportToAndroid = true;
			Node19_59.ExportToIOS = true;
			AddNode(Node19_59);
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat Node19_60 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			// Out is the fire file's Volume. For example, a slider at 1 plus a mapped noise of 0.3
			// sums to 1.3, which the clamp cuts to 1 before it is multiplied by OutR.
			Node19_60.PrefsGuidID = "Ndfe2601a2bc247ad84c1c85dd118f92c";
			Node19_60.Name = @"VolOut";
			Node19_60.Tag = @"";
			Node19_60.Category = @"";
			Node19_60.PublicVariable = false;
			Node19_60.ExportToAndroid = true;
			Node19_60.ExportToIOS = true;
			AddNode(Node19_60);
			// The snakes auto player. It shares the snake pool with the single-shot player below.
			// Its volume comes from the variation chain.
			global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer Node19_61 = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
			// Attached to the loop. Four links feed it: FxPool from Node19_64, IRndProvider from
			// OccurrenceSlider52, Active from SNAKES2 and Volume from Node19_74.
			Node19_61.PrefsGuidID = "Nfeadc7010f9043aeb6c703268d2423d2";
			Node19_61.MixerVolume = 1f;
			Node19_61.FadeTime = 0;
			Node19_61.OverlapAllowed = true;
			Node19_61.PlayOffset = 0;
			Node19_61.Panning = 0f;
			Node19_61.BriFxMult = 1f;
			Node19_61.OverrideColor = -1;
			Node19_61.AllowOverrideColor = true;
			Node19_61.OverrideOnState = true;
			Node19_61.StopImmediatelyWhenDeactivated = true;
			Node19_61.Priority = 0;
			Node19_61.CurrentlyPlaying = 0;
			Node19_61.ModulateLevelsWithVolume = false;
			Node19_61.Name = @"Fx AutoPlayer";
			Node19_61.Tag = @"Snakes";
			Node19_61.Category = @"";
			Node19_61.PublicVariable = false;
			Node19_61.ExportToAndroid = true;
			Node19_61.ExportToIOS = true;
			AddNode(Node19_61);
			UserSlider79.PrefsGuidID = "Nb9366cbb20e94fdc954315198e247a5f";
			UserSlider79.Mult = 1f;
			UserSlider79.Mute = false;
			UserSlider79.UserValue = 0.4261028f;
			UserSlider79.DefaultStartValue = 0.4261028f;
			UserSlider79.SaveToUserPrefs = true;
			UserSlider79.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""snakes.png""
}", new global::Nodes.JsonConverters.Int32Converter());
			UserSlider79.Name = @"User Slider";
			UserSlider79.Tag = @"Snakes";
			UserSlider79.Category = @"Volume";
			UserSlider79.PublicVariable = true;
			UserSlider79.ExportToAndroid = true;
			UserSlider79.ExportToIOS = true;
			AddNode(UserSlider79);
			// The snake pool. It is linked into the snakes auto player, the snakes single shot,
			// and nowhere else. The sand layer uses its own pool with the same three files.
			global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool Node19_64 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
			Node19_64.PrefsGuidID = "N5d86a1b4a51742fc87bc8f50e79d7d13";
			Node19_64.FxList =JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>(@"[
  {
    ""ResourceName"": ""snake1"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""snake1.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""snake2"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""snake2.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""snake3"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""snake3.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  }
]");
			Node19_64.ProvideRandom = true;
			Node19_64.Name = @"FxPool";
			Node19_64.Tag = @"";
			Node19_64.Category = @"";
			Node19_64.PublicVariable = false;
			Node19_64.ExportToAndroid = true;
			Node19_64.ExportToIOS = true;
			AddNode(Node19_64);
			// Snakes timing. Pos 0.2984825 selects within the 20–40 and 40–80 bounds.
			OccurrenceSlider52.PrefsGuidID = "Nc4974675be58422ab813a389c99373ad";
			// Pos and DefaultPosition are 0.2984825, the same values as on the sand occurrence
			// slider.
			OccurrenceSlider52.Pos = 0.2984825f;
			OccurrenceSlider52.DefaultPosition = 0.2984825f;
			// MinMin to MinMax is 20 to 40 and MaxMin to MaxMax is 40 to 80. MinMax equals MaxMin,
			// so the two ranges meet at 40.
			OccurrenceSlider52.MinMin = 20f;
			OccurrenceSlider52.MinMax = 40f;
			OccurrenceSlider52.MaxMin = 40f;
			OccurrenceSlider52.MaxMax = 80f;
			OccurrenceSlider52.SaveToUserPrefs = true;
			OccurrenceSlider52.Name = @"Occurrence Slider";
			// Tag Snakes with Category Occurrence places it with the snakes controls.
			OccurrenceSlider52.Tag = @"Snakes";
			OccurrenceSlider52.Category = @"Occurrence";
			OccurrenceSlider52.PublicVariable = true;
			OccurrenceSlider52.ExportToAndroid = true;
			OccurrenceSlider52.ExportToIOS = true;
			AddNode(OccurrenceSlider52);
			SNAKES2.PrefsGuidID = "N31fcda5925fe42c189cecf19c1d6c8d3";
			SNAKES2.Active = true;
			SNAKES2.ActiveDefaultValue = true;
			SNAKES2.SaveToUserPrefs = true;
			SNAKES2.Name = @"SNAKES";
			SNAKES2.Tag = @"Snakes";
			SNAKES2.Category = @"";
			SNAKES2.PublicVariable = true;
			SNAKES2.ExportToAndroid = true;
			SNAKES2.ExportToIOS = true;
			AddNode(SNAKES2);
			// The snakes single shot. It draws from the same pool but takes the raw snakes slider
			// as volume, with no variation. No link sets its Active, so it stays true as set here.
			global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer Node19_67 = new global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer();
			// Attached to the loop. Two links feed it, FxPool from Node19_64 and Volume from
			// UserSlider79. It has no IRndProvider link and none of the FadeTime, OverlapAllowed
			// or PlayOffset settings that the auto players carry.
			Node19_67.PrefsGuidID = "N0373c37cde154892b800e8c1bb3831f3";
			Node19_67.MixerVolume = 1f;
			Node19_67.Active = true;
			Node19_67.Panning = 0f;
			Node19_67.BriFxMult = 1f;
			Node19_67.OverrideColor = -1;
			Node19_67.AllowOverrideColor = true;
			Node19_67.OverrideOnState = true;
			Node19_67.StopImmediatelyWhenDeactivated = true;
			Node19_67.Priority = 0;
			Node19_67.CurrentlyPlaying = 0;
			Node19_67.ModulateLevelsWithVolume = false;
			Node19_67.Name = @"Single Shot Effect";
			Node19_67.Tag = @"Snakes";
			Node19_67.Category = @"";
			Node19_67.PublicVariable = false;
			Node19_67.ExportToAndroid = true;
			Node19_67.ExportToIOS = true;
			AddNode(Node19_67);
			Variation211.PrefsGuidID = "Ne11905ccf4284fddb3139cb4d6eadb42";
			Variation211.Mult = 1f;
			Variation211.Mute = false;
			Variation211.UserValue = 0.1873714f;
			Variation211.DefaultStartValue = 0.1873714f;
			Variation211.SaveToUserPrefs = true;
			Variation211.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new global::Nodes.JsonConverters.Int32Converter());
			Variation211.Name = @"Variation";
			Variation211.Tag = @"";
			Variation211.Category = @"";
			Variation211.PublicVariable = true;
			Variation211.ExportToAndroid = true;
			Variation211.ExportToIOS = true;
			AddNode(Variation211);
			global::Carbon.Nodes.Generators.NodePerlinTimeBased Node19_69 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			// Attached to the loop. Its Mult comes from Variation211, and its Out goes to
			// Node19_70.
			Node19_69.PrefsGuidID = "Nc6c9edaab6404650a5285ecd922c015e";
			Node19_69.Frequency = 20;
			Node19_69.Offset = 33213;
			Node19_69.Repeat = -1;
			Node19_69.ClampTo0_1 = false;
			Node19_69.RandomOffset = true;
			Node19_69.Name = @"Perlin Time";
			Node19_69.Tag = @"";
			Node19_69.Category = @"";
			Node19_69.PublicVariable = false;
			Node19_69.ExportToAndroid = true;
			Node19_69.ExportToIOS = true;
			AddNode(Node19_69);
			global::Carbon.Nodes.Mappers.NodeMapFromToRange Node19_70 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			// Writes A of the adder Node19_71.
			Node19_70.PrefsGuidID = "Nc0dd728d6e8f4801af42fe97d090c702";
			Node19_70.FromMax = 1f;
			Node19_70.FromMin = 0f;
			Node19_70.ToMax = 1f;
			Node19_70.ToMin = -1f;
			Node19_70.Name = @"From 2 Range";
			Node19_70.Tag = @"";
			Node19_70.Category = @"";
			Node19_70.PublicVariable = false;
			Node19_70.ExportToAndroid = true;
			Node19_70.ExportToIOS = true;
			AddNode(Node19_70);
			global::Carbon.Nodes.Mathf.NodeAddFloat Node19_71 = new global::Carbon.Nodes.Mathf.NodeAddFloat();
			// A is the mapped noise and B is UserSlider79, and Out goes to the clamp Node19_72.
			Node19_71.PrefsGuidID = "N4359ef9f65c7434aa39c9ddc3f1bec92";
			Node19_71.Name = @"VolinB";
			Node19_71.Tag = @"";
			Node19_71.Category = @"";
			Node19_71.PublicVariable = false;
			Node19_71.ExportToAndroid = true;
			Node19_71.ExportToIOS = true;
			AddNode(Node19_71);
			global::Carbon.Nodes.Mathf.NodeClampFloat Node19_72 = new global::Carbon.Nodes.Mathf.NodeClampFloat();
			// Out goes to A of Node19_74.
			Node19_72.PrefsGuidID = "N5ddf9c6ad9d347d0bacfde6ade7d62f1";
			Node19_72.ClampMax = 1f;
			Node19_72.ClampMin = 0f;
			Node19_72.Name = @"= Clamp";
			Node19_72.Tag = @"";
			Node19_72.Category = @"";
			Node19_72.PublicVariable = false;
			Node19_72.ExportToAndroid = true;
			Node19_72.ExportToIOS = true;
			AddNode(Node19_72);
			global::Carbon.Nodes.Conditional.NodeConditionalFloat Node19_73 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
			// B is UserSlider79, and OutR goes to B of Node19_74.
			Node19_73.PrefsGuidID = "N1387686423134255aad235744b86a1e4";
			Node19_73.A = 0.01f;
			Node19_73.Name = @"VolinB";
			Node19_73.Tag = @"";
			Node19_73.Category = @"";
			Node19_73.PublicVariable = false;
			Node19_73.ExportToAndroid = true;
			Node19_73.ExportToIOS = true;
			AddNode(Node19_73);
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat Node19_74 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			// Its Out is the only Volume link into the snakes auto player Node19_61.
			Node19_74.PrefsGuidID = "N50e6d1da41f64eeeabd840dcfd9ceae1";
			Node19_74.Name = @"VolOut";
			Node19_74.Tag = @"";
			Node19_74.Category = @"";
			Node19_74.PublicVariable = false;
			Node19_74.ExportToAndroid = true;
			Node19_74.ExportToIOS = true;
			AddNode(Node19_74);
			// The weird-noises auto player. Overlap is off, so clips from this pool do not stack.
			global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer Node19_75 = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
			// Attached to the loop. It gets FxPool from Node19_77, IRndProvider from
			// OccurrenceSlider53, Active from WEIRDNOISES7 and Volume from Node19_88.
			Node19_75.PrefsGuidID = "N33d99cd6055e4a709383dfc12bb902ec";
			Node19_75.MixerVolume = 1f;
			Node19_75.FadeTime = 0;
			Node19_75.OverlapAllowed = false;
			Node19_75.PlayOffset = 0;
			Node19_75.Panning = 0f;
			Node19_75.BriFxMult = 1f;
			Node19_75.OverrideColor = -1;
			Node19_75.AllowOverrideColor = true;
			Node19_75.OverrideOnState = true;
			Node19_75.StopImmediatelyWhenDeactivated = true;
			Node19_75.Priority = 0;
			Node19_75.CurrentlyPlaying = 0;
			Node19_75.ModulateLevelsWithVolume = false;
			Node19_75.Name = @"Fx AutoPlayer";
			Node19_75.Tag = @"Weird noises";
			Node19_75.Category = @"";
			Node19_75.PublicVariable = false;
			Node19_75.ExportToAndroid = true;
			Node19_75.ExportToIOS = true;
			AddNode(Node19_75);
			// Seven equally weighted clips. For four of them the Extension says m4a while FilePath
			// names .ogg.
			global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool Node19_77 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
			// The pool is shared by the weird-noises auto player and single-shot player through
			// two Instance links.
			Node19_77.PrefsGuidID = "N154b0430e8974f4e8b71c18c069032e7";
			Node19_77.FxList =JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>(@"[
  {
    ""ResourceName"": ""ominous8"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""ominous8.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""ominous17"",
    ""Extension"": ""m4a"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""ominous17.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""ominous19"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""ominous19.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""ominous23"",
    ""Extension"": ""m4a"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""ominous23.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""ominous25"",
    ""Extension"": ""m4a"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""ominous25.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""ominous26"",
    ""Extension"": ""m4a"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""ominous26.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""ominous32"",
    ""Extension"": ""m4a"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""ominous32.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  }
]");
			Node19_77.ProvideRandom = true;
			Node19_77.Name = @"FxPool";
			Node19_77.Tag = @"";
			Node19_77.Category = @"";
			Node19_77.PublicVariable = false;
			Node19_77.ExportToAndroid = true;
			Node19_77.ExportToIOS = true;
			AddNode(Node19_77);
			// Weird-noises timing, with bounds 20–40 and 50–80. Its Tag differs from the layer's
			// other nodes, so grouping by Tag leaves it out of that layer.
			OccurrenceSlider53.PrefsGuidID = "N263549e7149547dcae354ef117e3afff";
			// Starts at its default position, 0.3829089.
			OccurrenceSlider53.Pos = 0.3829089f;
			OccurrenceSlider53.DefaultPosition = 0.3829089f;
			OccurrenceSlider53.MinMin = 20f;
			OccurrenceSlider53.MinMax = 40f;
			// MaxMin 50 is above MinMax 40, so unlike on the snakes and sand sliders the two
			// ranges leave a gap between 40 and 50.
			OccurrenceSlider53.MaxMin = 50f;
			OccurrenceSlider53.MaxMax = 80f;
			OccurrenceSlider53.SaveToUserPrefs = true;
			OccurrenceSlider53.Name = @"Occurrence Slider";
			OccurrenceSlider53.Tag = @"Bubbles";
			// Category is empty, unlike the Occurrence category on the snakes and sand occurrence
			// sliders.
			OccurrenceSlider53.Category = @"";
			OccurrenceSlider53.PublicVariable = true;
			OccurrenceSlider53.ExportToAndroid = true;
			OccurrenceSlider53.ExportToIOS = true;
			AddNode(OccurrenceSlider53);
			UserSlider80.PrefsGuidID = "N6a7bdd70fb5a4b939baaed3aee7b7fb5";
			UserSlider80.Mult = 1f;
			UserSlider80.Mute = false;
			UserSlider80.UserValue = 0.31848f;
			UserSlider80.DefaultStartValue = 0.31848f;
			UserSlider80.SaveToUserPrefs = true;
			UserSlider80.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""weirdnoise.png""
}", new global::Nodes.JsonConverters.Int32Converter());
			UserSlider80.Name = @"User Slider";
			UserSlider80.Tag = @"Weird noises";
			UserSlider80.Category = @"Volume";
			UserSlider80.PublicVariable = true;
			UserSlider80.ExportToAndroid = true;
			UserSlider80.ExportToIOS = true;
			AddNode(UserSlider80);
			WEIRDNOISES7.PrefsGuidID = "Nf533791b75dc4ef1a085c45f8c1d53d2";
			WEIRDNOISES7.Active = true;
			WEIRDNOISES7.ActiveDefaultValue = true;
			WEIRDNOISES7.SaveToUserPrefs = true;
			// The Name WEIRD NOISES contains a space, and the Tag Weird noises matches its entry
			// in Data3.
			WEIRDNOISES7.Name = @"WEIRD NOISES";
			WEIRDNOISES7.Tag = @"Weird noises";
			WEIRDNOISES7.Category = @"";
			WEIRDNOISES7.PublicVariable = true;
			WEIRDNOISES7.ExportToAndroid = true;
			WEIRDNOISES7.ExportToIOS = true;
			AddNode(WEIRDNOISES7);
			// The weird-noises single shot. It takes the raw slider volume, and no link sets its
			// Active.
			global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer Node19_81 = new global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer();
			// Attached to the loop. FxPool from Node19_77 and Volume from UserSlider80 are its
			// only links, and it has no timing link.
			Node19_81.PrefsGuidID = "N515416699e41459ca9514fd45be63d14";
			Node19_81.MixerVolume = 1f;
			Node19_81.Active = true;
			Node19_81.Panning = 0f;
			Node19_81.BriFxMult = 1f;
			Node19_81.OverrideColor = -1;
			Node19_81.AllowOverrideColor = true;
			Node19_81.OverrideOnState = true;
			Node19_81.StopImmediatelyWhenDeactivated = true;
			Node19_81.Priority = 0;
			Node19_81.CurrentlyPlaying = 0;
			Node19_81.ModulateLevelsWithVolume = false;
			Node19_81.Name = @"Single Shot Effect";
			Node19_81.Tag = @"Weird noises";
			Node19_81.Category = @"";
			Node19_81.PublicVariable = false;
			Node19_81.ExportToAndroid = true;
			Node19_81.ExportToIOS = true;
			AddNode(Node19_81);
			Variation212.PrefsGuidID = "Ne6c780cc557b417ba3d3d3ed105c0508";
			Variation212.Mult = 1f;
			Variation212.Mute = false;
			Variation212.UserValue = 0.1873714f;
			Variation212.DefaultStartValue = 0.1873714f;
			Variation212.SaveToUserPrefs = true;
			Variation212.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new global::Nodes.JsonConverters.Int32Converter());
			Variation212.Name = @"Variation";
			Variation212.Tag = @"";
			Variation212.Category = @"";
			Variation212.PublicVariable = true;
			Variation212.ExportToAndroid = true;
			Variation212.ExportToIOS = true;
			AddNode(Variation212);
			global::Carbon.Nodes.Generators.NodePerlinTimeBased Node19_83 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			// Attached to the loop, with frequency 22 and Mult from Variation212. Its Out goes to
			// Node19_84.
			Node19_83.PrefsGuidID = "N240fbe6103364712ae9615e81d78cfce";
			Node19_83.Frequency = 22;
			Node19_83.Offset = 33112;
			Node19_83.Repeat = -1;
			Node19_83.ClampTo0_1 = false;
			Node19_83.RandomOffset = true;
			Node19_83.Name = @"Perlin Time";
			Node19_83.Tag = @"";
			Node19_83.Category = @"";
			Node19_83.PublicVariable = false;
			Node19_83.ExportToAndroid = true;
			Node19_83.ExportToIOS = true;
			AddNode(Node19_83);
			global::Carbon.Nodes.Mappers.NodeMapFromToRange Node19_84 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			// Writes A of the adder Node19_85.
			Node19_84.PrefsGuidID = "Nfc6c2056257b49279d34d12a9bf7ca41";
			Node19_84.FromMax = 1f;
			Node19_84.FromMin = 0f;
			Node19_84.ToMax = 1f;
			Node19_84.ToMin = -1f;
			Node19_84.Name = @"From 2 Range";
			Node19_84.Tag = @"";
			Node19_84.Category = @"";
			Node19_84.PublicVariable = false;
			Node19_84.ExportToAndroid = true;
			Node19_84.ExportToIOS = true;
			AddNode(Node19_84);
			global::Carbon.Nodes.Mathf.NodeAddFloat Node19_85 = new global::Carbon.Nodes.Mathf.NodeAddFloat();
			// A is the mapped noise and B is UserSlider80, and Out goes to the clamp Node19_86.
			Node19_85.PrefsGuidID = "Nd1d4c6b2d6754d3e8742defc6ed700f8";
			Node19_85.Name = @"VolinB";
			Node19_85.Tag = @"";
			Node19_85.Category = @"";
			Node19_85.PublicVariable = false;
			Node19_85.ExportToAndroid = true;
			Node19_85.ExportToIOS = true;
			AddNode(Node19_85);
			global::Carbon.Nodes.Mathf.NodeClampFloat Node19_86 = new global::Carbon.Nodes.Mathf.NodeClampFloat();
			// Out goes to A of Node19_88.
			Node19_86.PrefsGuidID = "N2cd6070e2e3c456f94a03a07fd05ba38";
			Node19_86.ClampMax = 1f;
			Node19_86.ClampMin = 0f;
			Node19_86.Name = @"= Clamp";
			Node19_86.Tag = @"";
			Node19_86.Category = @"";
			Node19_86.PublicVariable = false;
			Node19_86.ExportToAndroid = true;
			Node19_86.ExportToIOS = true;
			AddNode(Node19_86);
			global::Carbon.Nodes.Conditional.NodeConditionalFloat Node19_87 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
			// B is UserSlider80, and OutR goes to B of Node19_88.
			Node19_87.PrefsGuidID = "N033706d7687247538f30f2349d43a746";
			Node19_87.A = 0.01f;
			Node19_87.Name = @"VolinB";
			Node19_87.Tag = @"";
			Node19_87.Category = @"";
			Node19_87.PublicVariable = false;
			Node19_87.ExportToAndroid = true;
			Node19_87.ExportToIOS = true;
			AddNode(Node19_87);
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat Node19_88 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			// Out is the only Volume input of the weird-noises auto player Node19_75.
			Node19_88.PrefsGuidID = "N0c23e90b89584745b418ca5ecc96d545";
			Node19_88.Name = @"VolOut";
			Node19_88.Tag = @"";
			Node19_88.Category = @"";
			Node19_88.PublicVariable = false;
			Node19_88.ExportToAndroid = true;
			Node19_88.ExportToIOS = true;
			AddNode(Node19_88);
			// The sand auto player. It plays the snake files from Node19_91, and overlap is
			// allowed. Its Tag is Snakes while its slider, boolean and occurrence slider are
			// tagged Sand.
			global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer Node19_89 = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
			// Attached to the loop. It gets FxPool from Node19_91, IRndProvider from
			// OccurrenceSlider54, Active from SAND and Volume from Node19_101.
			Node19_89.PrefsGuidID = "N81b8b09f484440fdb4f488ecc311cb37";
			Node19_89.MixerVolume = 1f;
			Node19_89.FadeTime = 0;
			Node19_89.OverlapAllowed = true;
			Node19_89.PlayOffset = 0;
			Node19_89.Panning = 0f;
			Node19_89.BriFxMult = 1f;
			Node19_89.OverrideColor = -1;
			Node19_89.AllowOverrideColor = true;
			Node19_89.OverrideOnState = true;
			Node19_89.StopImmediatelyWhenDeactivated = true;
			Node19_89.Priority = 0;
			Node19_89.CurrentlyPlaying = 0;
			Node19_89.ModulateLevelsWithVolume = false;
			Node19_89.Name = @"Fx AutoPlayer";
			Node19_89.Tag = @"Snakes";
			Node19_89.Category = @"";
			Node19_89.PublicVariable = false;
			Node19_89.ExportToAndroid = true;
			Node19_89.ExportToIOS = true;
			AddNode(Node19_89);
			// The sand volume slider. It reuses the snakes icon and default value.
			UserSlider81.PrefsGuidID = "Nee1b9358386b48059136493ef4238c1e";
			UserSlider81.Mult = 1f;
			UserSlider81.Mute = false;
			UserSlider81.UserValue = 0.4261028f;
			UserSlider81.DefaultStartValue = 0.4261028f;
			UserSlider81.SaveToUserPrefs = true;
			UserSlider81.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""snakes.png""
}", new global::Nodes.JsonConverters.Int32Converter());
			UserSlider81.Name = @"User Slider";
			UserSlider81.Tag = @"Sand";
			UserSlider81.Category = @"Volume";
			UserSlider81.PublicVariable = true;
			UserSlider81.ExportToAndroid = true;
			UserSlider81.ExportToIOS = true;
			AddNode(UserSlider81);
			global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool Node19_91 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
			// Linked into both sand players. An FxList edit here does not reach the snakes pool
			// Node19_64.
			Node19_91.PrefsGuidID = "Nf78bbdf63e564174bc2fe686bcdb5e1a";
			Node19_91.FxList =JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>(@"[
  {
    ""ResourceName"": ""snake1"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""snake1.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""snake2"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""snake2.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""snake3"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""snake3.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  }
]");
			Node19_91.ProvideRandom = true;
			Node19_91.Name = @"FxPool";
			Node19_91.Tag = @"";
			Node19_91.Category = @"";
			Node19_91.PublicVariable = false;
			Node19_91.ExportToAndroid = true;
			Node19_91.ExportToIOS = true;
			AddNode(Node19_91);
			OccurrenceSlider54.PrefsGuidID = "Na0997b6b4ddc467bb29128d56a81facc";
			// Position, default and bounds match OccurrenceSlider52, but this slider is saved
			// under its own key, so the two sliders keep separate values once either one is moved.
			OccurrenceSlider54.Pos = 0.2984825f;
			OccurrenceSlider54.DefaultPosition = 0.2984825f;
			OccurrenceSlider54.MinMin = 20f;
			OccurrenceSlider54.MinMax = 40f;
			OccurrenceSlider54.MaxMin = 40f;
			OccurrenceSlider54.MaxMax = 80f;
			OccurrenceSlider54.SaveToUserPrefs = true;
			OccurrenceSlider54.Name = @"Occurrence Slider";
			OccurrenceSlider54.Tag = @"Sand";
			OccurrenceSlider54.Category = @"Occurrence";
			OccurrenceSlider54.PublicVariable = true;
			OccurrenceSlider54.ExportToAndroid = true;
			OccurrenceSlider54.ExportToIOS = true;
			AddNode(OccurrenceSlider54);
			SAND.PrefsGuidID = "N126e2db69fb34a92b18dd831fc5a438e";
			SAND.Active = true;
			SAND.ActiveDefaultValue = true;
			SAND.SaveToUserPrefs = true;
			SAND.Name = @"SAND";
			SAND.Tag = @"Sand";
			SAND.Category = @"";
			SAND.PublicVariable = true;
			SAND.ExportToAndroid = true;
			SAND.ExportToIOS = true;
			AddNode(SAND);
			// The sand single shot. It is tagged Snakes, takes the raw sand slider, and no link
			// sets its Active.
			global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer Node19_94 = new global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer();
			// Attached to the loop. Its only links give it FxPool from Node19_91 and Volume from
			// UserSlider81.
			Node19_94.PrefsGuidID = "Ne4ca74cfcc0c4c25bcd182a9c0b7a211";
			Node19_94.MixerVolume = 1f;
			Node19_94.Active = true;
			Node19_94.Panning = 0f;
			Node19_94.BriFxMult = 1f;
			Node19_94.OverrideColor = -1;
			Node19_94.AllowOverrideColor = true;
			Node19_94.OverrideOnState = true;
			Node19_94.StopImmediatelyWhenDeactivated = true;
			Node19_94.Priority = 0;
			Node19_94.CurrentlyPlaying = 0;
			Node19_94.ModulateLevelsWithVolume = false;
			Node19_94.Name = @"Single Shot Effect";
			Node19_94.Tag = @"Snakes";
			Node19_94.Category = @"";
			Node19_94.PublicVariable = false;
			Node19_94.ExportToAndroid = true;
			Node19_94.ExportToIOS = true;
			AddNode(Node19_94);
			Variation213.PrefsGuidID = "N427b48b201c444c4980ee20ad13336c3";
			Variation213.Mult = 1f;
			Variation213.Mute = false;
			Variation213.UserValue = 0.1873714f;
			Variation213.DefaultStartValue = 0.1873714f;
			Variation213.SaveToUserPrefs = true;
			Variation213.CustomData =JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new global::Nodes.JsonConverters.Int32Converter());
			Variation213.Name = @"Variation";
			Variation213.Tag = @"";
			Variation213.Category = @"";
			Variation213.PublicVariable = true;
			Variation213.ExportToAndroid = true;
			Variation213.ExportToIOS = true;
			AddNode(Variation213);
			// Sand volume noise. It has the same frequency and Offset as the snakes noise, and
			// RandomOffset still separates the two at run time.
			global::Carbon.Nodes.Generators.NodePerlinTimeBased Node19_96 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
			// Attached to the loop. Its Mult comes from Variation213, and its Out goes to
			// Node19_97.
			Node19_96.PrefsGuidID = "N465204cf43bb4ffc90a588d85a8f35e9";
			Node19_96.Frequency = 20;
			Node19_96.Offset = 33213;
			Node19_96.Repeat = -1;
			Node19_96.ClampTo0_1 = false;
			Node19_96.RandomOffset = true;
			Node19_96.Name = @"Perlin Time";
			Node19_96.Tag = @"";
			Node19_96.Category = @"";
			Node19_96.PublicVariable = false;
			Node19_96.ExportToAndroid = true;
			Node19_96.ExportToIOS = true;
			AddNode(Node19_96);
			global::Carbon.Nodes.Mappers.NodeMapFromToRange Node19_97 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
			// Writes A of the adder Node19_98.
			Node19_97.PrefsGuidID = "Ne9cd5e27322d4ad09565230cd9af6461";
			Node19_97.FromMax = 1f;
			Node19_97.FromMin = 0f;
			Node19_97.ToMax = 1f;
			Node19_97.ToMin = -1f;
			Node19_97.Name = @"From 2 Range";
			Node19_97.Tag = @"";
			Node19_97.Category = @"";
			Node19_97.PublicVariable = false;
			Node19_97.ExportToAndroid = true;
			Node19_97.ExportToIOS = true;
			AddNode(Node19_97);
			global::Carbon.Nodes.Mathf.NodeAddFloat Node19_98 = new global::Carbon.Nodes.Mathf.NodeAddFloat();
			// A is the mapped noise and B is UserSlider81, and Out goes to the clamp Node19_99.
			Node19_98.PrefsGuidID = "N8c46edee006e4cadb9d10b410abf826b";
			Node19_98.Name = @"VolinB";
			Node19_98.Tag = @"";
			Node19_98.Category = @"";
			Node19_98.PublicVariable = false;
			Node19_98.ExportToAndroid = true;
			Node19_98.ExportToIOS = true;
			AddNode(Node19_98);
			global::Carbon.Nodes.Mathf.NodeClampFloat Node19_99 = new global::Carbon.Nodes.Mathf.NodeClampFloat();
			// Out goes to A of Node19_101.
			Node19_99.PrefsGuidID = "Nb5946ab3b1064adda1a5a9eb57f45d09";
			Node19_99.ClampMax = 1f;
			Node19_99.ClampMin = 0f;
			Node19_99.Name = @"= Clamp";
			Node19_99.Tag = @"";
			Node19_99.Category = @"";
			Node19_99.PublicVariable = false;
			Node19_99.ExportToAndroid = true;
			Node19_99.ExportToIOS = true;
			AddNode(Node19_99);
			global::Carbon.Nodes.Conditional.NodeConditionalFloat Node19_100 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
			// B is UserSlider81, and OutR goes to B of Node19_101.
			Node19_100.PrefsGuidID = "N1f853005d2e14cdbb587e946075e8412";
			Node19_100.A = 0.01f;
			Node19_100.Name = @"VolinB";
			Node19_100.Tag = @"";
			Node19_100.Category = @"";
			Node19_100.PublicVariable = false;
			Node19_100.ExportToAndroid = true;
			Node19_100.ExportToIOS = true;
			AddNode(Node19_100);
			global::Carbon.Nodes.Mathf.NodeMultiplyFloat Node19_101 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
			// Out is the sand auto player's only Volume input.
			Node19_101.PrefsGuidID = "N0127554f410c42249629d3950858910f";
			Node19_101.Name = @"VolOut";
			Node19_101.Tag = @"";
			Node19_101.Category = @"";
			Node19_101.PublicVariable = false;
			Node19_101.ExportToAndroid = true;
			Node19_101.ExportToIOS = true;
			AddNode(Node19_101);
			// Attaches only the nodes that act over time: the mixer, the light platform, the
			// players, the looping files and the Perlin generators. A new time-driven node must be
			// attached here or it will not advance.
			TimeLoop19.Attach(Node19_0);
			TimeLoop19.Attach(Node19_7);
			TimeLoop19.Attach(Node19_9);
			TimeLoop19.Attach(Node19_17);
			TimeLoop19.Attach(Node19_20);
			TimeLoop19.Attach(Node19_26);
			TimeLoop19.Attach(Node19_32);
			TimeLoop19.Attach(Node19_33);
			TimeLoop19.Attach(Node19_35);
			TimeLoop19.Attach(Node19_42);
			TimeLoop19.Attach(Node19_52);
			TimeLoop19.Attach(Node19_53);
			TimeLoop19.Attach(Node19_55);
			TimeLoop19.Attach(Node19_61);
			TimeLoop19.Attach(Node19_67);
			TimeLoop19.Attach(Node19_69);
			TimeLoop19.Attach(Node19_75);
			TimeLoop19.Attach(Node19_81);
			TimeLoop19.Attach(Node19_83);
			TimeLoop19.Attach(Node19_89);
			TimeLoop19.Attach(Node19_94);
			TimeLoop19.Attach(Node19_96);
			// The links run from a source port to a target port. Port names are strings, so a typo
			// is not caught by the compiler. Source and target nodes must already exist above.
			OneWayLink Node19_102 = new OneWayLink(MuteAll17, "Active", Node19_3, "Input", true, false, false);
			// The master slider goes into B of the multiply and the inverted mute into A, and the
			// product then goes to the mixer.
			OneWayLink Node19_103 = new OneWayLink(MasterVolume17, "Out", Node19_4, "B", true, false, false);
			OneWayLink Node19_104 = new OneWayLink(Node19_3, "Out", Node19_4, "A", true, false, false);
			// The only link that targets the mixer Node19_0.
			OneWayLink Node19_105 = new OneWayLink(Node19_4, "Out", Node19_0, "MasterVolume", true, false, false);
			// The port name is lightCmd on both ends, and this is the only link between the two
			// light nodes.
			OneWayLink Node19_106 = new OneWayLink(Node19_7, "lightCmd", Node19_8, "lightCmd", true, false, false);
			// Music volume goes from the slider's Out straight into the player's Volume.
			OneWayLink Node19_107 = new OneWayLink(UserSlider75, "Out", Node19_9, "Volume", true, false, false);
			// Pools pass their Instance port, and players read it on FxPool.
			OneWayLink Node19_108 = new OneWayLink(Node19_12, "Instance", Node19_9, "FxPool", true, false, false);
			// Occurrence sliders pass their Ref port to a player's IRndProvider input.
			OneWayLink Node19_109 = new OneWayLink(OccurrenceSlider50, "Ref", Node19_9, "IRndProvider", true, false, false);
			// Layer switches pass Active to Active.
			OneWayLink Node19_110 = new OneWayLink(MUSIC17, "Active", Node19_9, "Active", true, false, false);
			// The background chain: the slow noise drives panning; the variation slider sets the
			// volume noise Mult; that noise is mapped, added to the slider, clamped, and
			// multiplied by the conditional's OutR into Volume.
			OneWayLink Node19_111 = new OneWayLink(Node19_17, "Out", Node19_16, "In", true, false, false);
			OneWayLink Node19_112 = new OneWayLink(Variation207, "Out", Node19_20, "Mult", true, false, false);
			OneWayLink Node19_113 = new OneWayLink(Node19_20, "Out", Node19_21, "In", true, false, false);
			OneWayLink Node19_114 = new OneWayLink(Node19_21, "Out", Node19_22, "A", true, false, false);
			OneWayLink Node19_115 = new OneWayLink(UserSlider76, "Out", Node19_22, "B", true, false, false);
			OneWayLink Node19_116 = new OneWayLink(Node19_22, "Out", Node19_23, "In", true, false, false);
			// The slider's second link, into the conditional's B.
			OneWayLink Node19_117 = new OneWayLink(UserSlider76, "Out", Node19_24, "B", true, false, false);
			OneWayLink Node19_118 = new OneWayLink(Node19_23, "Out", Node19_25, "A", true, false, false);
			// OutR, not Out, is the conditional port used by every conditional link in this graph.
			OneWayLink Node19_119 = new OneWayLink(Node19_24, "OutR", Node19_25, "B", true, false, false);
			OneWayLink Node19_120 = new OneWayLink(BACKGROUND7, "Active", Node19_26, "Active", true, false, false);
			// The mapped slow noise goes into the background player's Panning.
			OneWayLink Node19_121 = new OneWayLink(Node19_16, "Out", Node19_26, "Panning", true, false, false);
			OneWayLink Node19_122 = new OneWayLink(Node19_25, "Out", Node19_26, "Volume", true, false, false);
			// Timing for the background player.
			OneWayLink Node19_123 = new OneWayLink(OccurrenceSlider51, "Ref", Node19_26, "IRndProvider", true, false, false);
			OneWayLink Node19_124 = new OneWayLink(Node19_29, "Instance", Node19_26, "FxPool", true, false, false);
			// Both wind files are switched from the same SANDSTORM Active output.
			OneWayLink Node19_125 = new OneWayLink(SANDSTORM, "Active", Node19_32, "Active", true, false, false);
			OneWayLink Node19_126 = new OneWayLink(SANDSTORM, "Active", Node19_33, "Active", true, false, false);
			// Start of the wind17 chain: Variation208 sets the Perlin Mult, then the Perlin feeds
			// the mapper, the mapper feeds adder A, and the adder feeds the clamp.
			OneWayLink Node19_127 = new OneWayLink(Variation208, "Out", Node19_35, "Mult", true, false, false);
			OneWayLink Node19_128 = new OneWayLink(Node19_35, "Out", Node19_36, "In", true, false, false);
			OneWayLink Node19_129 = new OneWayLink(Node19_36, "Out", Node19_37, "A", true, false, false);
			OneWayLink Node19_130 = new OneWayLink(Node19_37, "Out", Node19_38, "In", true, false, false);
			// The wind17 links are not in chain order: the conditional to product link comes
			// before the clamp, 0.25 scale and adder links further down. Order does not matter
			// here because each link only names two nodes.
			OneWayLink Node19_131 = new OneWayLink(Node19_39, "OutR", Node19_40, "B", true, false, false);
			// The wind17 product goes into the file's Volume.
			OneWayLink Node19_132 = new OneWayLink(Node19_40, "Out", Node19_32, "Volume", true, false, false);
			// The wind18 chain follows in chain order and ends at Node19_33's Volume.
			OneWayLink Node19_133 = new OneWayLink(Variation209, "Out", Node19_42, "Mult", true, false, false);
			OneWayLink Node19_134 = new OneWayLink(Node19_42, "Out", Node19_43, "In", true, false, false);
			OneWayLink Node19_135 = new OneWayLink(Node19_43, "Out", Node19_44, "A", true, false, false);
			OneWayLink Node19_136 = new OneWayLink(UserSlider77, "Out", Node19_44, "B", true, false, false);
			OneWayLink Node19_137 = new OneWayLink(Node19_44, "Out", Node19_45, "In", true, false, false);
			OneWayLink Node19_138 = new OneWayLink(UserSlider77, "Out", Node19_46, "B", true, false, false);
			OneWayLink Node19_139 = new OneWayLink(Node19_45, "Out", Node19_47, "A", true, false, false);
			OneWayLink Node19_140 = new OneWayLink(Node19_46, "OutR", Node19_47, "B", true, false, false);
			OneWayLink Node19_141 = new OneWayLink(Node19_47, "Out", Node19_33, "Volume", true, false, false);
			// UserSlider77 goes into the wind17 conditional's B.
			OneWayLink Node19_142 = new OneWayLink(UserSlider77, "Out", Node19_39, "B", true, false, false);
			// The wind17 path runs from the clamp to the 0.25 multiply (A) and then into the
			// product's A input.
			OneWayLink Node19_143 = new OneWayLink(Node19_38, "Out", Node19_48, "A", true, false, false);
			OneWayLink Node19_144 = new OneWayLink(Node19_48, "Out", Node19_40, "A", true, false, false);
			// UserSlider77 goes into the wind17 adder's B, the last of the adder's two inputs to
			// be linked.
			OneWayLink Node19_145 = new OneWayLink(UserSlider77, "Out", Node19_37, "B", true, false, false);
			// Fire links: the switch first, then panning from the mapped slow noise.
			OneWayLink Node19_146 = new OneWayLink(FIRE4, "Active", Node19_52, "Active", true, false, false);
			OneWayLink Node19_147 = new OneWayLink(Node19_51, "Out", Node19_52, "Panning", true, false, false);
			// The slow fire Perlin goes into its mapper.
			OneWayLink Node19_148 = new OneWayLink(Node19_53, "Out", Node19_51, "In", true, false, false);
			// The fire volume chain in chain order, ending at Node19_52's Volume.
			OneWayLink Node19_149 = new OneWayLink(Variation210, "Out", Node19_55, "Mult", true, false, false);
			OneWayLink Node19_150 = new OneWayLink(Node19_55, "Out", Node19_56, "In", true, false, false);
			OneWayLink Node19_151 = new OneWayLink(Node19_56, "Out", Node19_57, "A", true, false, false);
			OneWayLink Node19_152 = new OneWayLink(UserSlider78, "Out", Node19_57, "B", true, false, false);
			OneWayLink Node19_153 = new OneWayLink(Node19_57, "Out", Node19_58, "In", true, false, false);
			OneWayLink Node19_154 = new OneWayLink(UserSlider78, "Out", Node19_59, "B", true, false, false);
			OneWayLink Node19_155 = new OneWayLink(Node19_58, "Out", Node19_60, "A", true, false, false);
			OneWayLink Node19_156 = new OneWayLink(Node19_59, "OutR", Node19_60, "B", true, false, false);
			OneWayLink Node19_157 = new OneWayLink(Node19_60, "Out", Node19_52, "Volume", true, false, false);
			// The snakes pool goes into the auto player, followed by its timing and switch links.
			OneWayLink Node19_158 = new OneWayLink(Node19_64, "Instance", Node19_61, "FxPool", true, false, false);
			OneWayLink Node19_159 = new OneWayLink(OccurrenceSlider52, "Ref", Node19_61, "IRndProvider", true, false, false);
			OneWayLink Node19_160 = new OneWayLink(SNAKES2, "Active", Node19_61, "Active", true, false, false);
			// The same pool instance also feeds the snakes single-shot player.
			OneWayLink Node19_161 = new OneWayLink(Node19_64, "Instance", Node19_67, "FxPool", true, false, false);
			// The single-shot players get the slider directly, while the matching auto players get
			// the varied volume from the chain below.
			OneWayLink Node19_162 = new OneWayLink(UserSlider79, "Out", Node19_67, "Volume", true, false, false);
			// The snakes volume chain, ending at the auto player's Volume.
			OneWayLink Node19_163 = new OneWayLink(Variation211, "Out", Node19_69, "Mult", true, false, false);
			OneWayLink Node19_164 = new OneWayLink(Node19_69, "Out", Node19_70, "In", true, false, false);
			OneWayLink Node19_165 = new OneWayLink(Node19_70, "Out", Node19_71, "A", true, false, false);
			OneWayLink Node19_166 = new OneWayLink(UserSlider79, "Out", Node19_71, "B", true, false, false);
			OneWayLink Node19_167 = new OneWayLink(Node19_71, "Out", Node19_72, "In", true, false, false);
			OneWayLink Node19_168 = new OneWayLink(UserSlider79, "Out", Node19_73, "B", true, false, false);
			OneWayLink Node19_169 = new OneWayLink(Node19_72, "Out", Node19_74, "A", true, false, false);
			OneWayLink Node19_170 = new OneWayLink(Node19_73, "OutR", Node19_74, "B", true, false, false);
			OneWayLink Node19_171 = new OneWayLink(Node19_74, "Out", Node19_61, "Volume", true, false, false);
			// Pool, timing and switch links for the weird-noises auto player.
			OneWayLink Node19_172 = new OneWayLink(Node19_77, "Instance", Node19_75, "FxPool", true, false, false);
			OneWayLink Node19_173 = new OneWayLink(OccurrenceSlider53, "Ref", Node19_75, "IRndProvider", true, false, false);
			OneWayLink Node19_174 = new OneWayLink(WEIRDNOISES7, "Active", Node19_75, "Active", true, false, false);
			// The same pool goes into the weird-noises single-shot player, and the raw slider into
			// its Volume.
			OneWayLink Node19_175 = new OneWayLink(Node19_77, "Instance", Node19_81, "FxPool", true, false, false);
			OneWayLink Node19_176 = new OneWayLink(UserSlider80, "Out", Node19_81, "Volume", true, false, false);
			// The weird-noises chain. Here the OutR link to B is listed before the clamp link to
			// A.
			OneWayLink Node19_177 = new OneWayLink(Variation212, "Out", Node19_83, "Mult", true, false, false);
			OneWayLink Node19_178 = new OneWayLink(Node19_83, "Out", Node19_84, "In", true, false, false);
			OneWayLink Node19_179 = new OneWayLink(Node19_84, "Out", Node19_85, "A", true, false, false);
			OneWayLink Node19_180 = new OneWayLink(UserSlider80, "Out", Node19_85, "B", true, false, false);
			OneWayLink Node19_181 = new OneWayLink(Node19_85, "Out", Node19_86, "In", true, false, false);
			OneWayLink Node19_182 = new OneWayLink(UserSlider80, "Out", Node19_87, "B", true, false, false);
			OneWayLink Node19_183 = new OneWayLink(Node19_87, "OutR", Node19_88, "B", true, false, false);
			OneWayLink Node19_184 = new OneWayLink(Node19_86, "Out", Node19_88, "A", true, false, false);
			OneWayLink Node19_185 = new OneWayLink(Node19_88, "Out", Node19_75, "Volume", true, false, false);
			// Sand links: pool, timing and switch for the auto player, then the same pool and the
			// raw slider for the single-shot player.
			OneWayLink Node19_186 = new OneWayLink(Node19_91, "Instance", Node19_89, "FxPool", true, false, false);
			OneWayLink Node19_187 = new OneWayLink(OccurrenceSlider54, "Ref", Node19_89, "IRndProvider", true, false, false);
			OneWayLink Node19_188 = new OneWayLink(SAND, "Active", Node19_89, "Active", true, false, false);
			OneWayLink Node19_189 = new OneWayLink(Node19_91, "Instance", Node19_94, "FxPool", true, false, false);
			OneWayLink Node19_190 = new OneWayLink(UserSlider81, "Out", Node19_94, "Volume", true, false, false);
			// The sand volume chain, ending at the sand auto player's Volume.
			OneWayLink Node19_191 = new OneWayLink(Variation213, "Out", Node19_96, "Mult", true, false, false);
			OneWayLink Node19_192 = new OneWayLink(Node19_96, "Out", Node19_97, "In", true, false, false);
			OneWayLink Node19_193 = new OneWayLink(Node19_97, "Out", Node19_98, "A", true, false, false);
			OneWayLink Node19_194 = new OneWayLink(UserSlider81, "Out", Node19_98, "B", true, false, false);
			OneWayLink Node19_195 = new OneWayLink(Node19_98, "Out", Node19_99, "In", true, false, false);
			OneWayLink Node19_196 = new OneWayLink(UserSlider81, "Out", Node19_100, "B", true, false, false);
			OneWayLink Node19_197 = new OneWayLink(Node19_99, "Out", Node19_101, "A", true, false, false);
			OneWayLink Node19_198 = new OneWayLink(Node19_100, "OutR", Node19_101, "B", true, false, false);
			OneWayLink Node19_199 = new OneWayLink(Node19_101, "Out", Node19_89, "Volume", true, false, false);
			// Runtime node ids, assigned after linking. They are distinct from the PrefsGuidID
			// keys used for saved values.
			Node19_0.GuidID = "Ndc666f01e02d43ff89e75e6e6e4fa8d7";
			// The loop's GuidID differs from the PrefsGuidID given to it at the top of Setup.
			TimeLoop19.GuidID = "N55003897ff964303bbe489d031b7f180";
			MuteAll17.GuidID = "N9120262708794d34a026c9bfafbf9b4a";
			MasterVolume17.GuidID = "N95c74f8f38a14834a446064d73bd66e2";
			Node19_3.GuidID = "N3f13cb8b6e6a4715919f29992b3ec489";
			Node19_4.GuidID = "N439f114272794c9da9d6eb874722810c";
			UserOwnsScene17.GuidID = "N22edcb16fdce486a807980081ed7ee72";
			Node19_7.GuidID = "Ndb28ebf6849a4ac39931012d354fb9e4";
			Node19_8.GuidID = "N202aed6adb3249ef8ec39f1c999401f5";
			Node19_9.GuidID = "Ncb452afed6f14b9fa4021115a1aa046d";
			UserSlider75.GuidID = "N8e312b763bee432bb36b20999f093cd8";
			Node19_12.GuidID = "N82059bfc1c3d41fcbb42a24cb4692fef";
			OccurrenceSlider50.GuidID = "N1822b6e9dc094d10bc7fbef1e44a91c5";
			MUSIC17.GuidID = "N3d96d4d39e704f0f8a8b37584afd3490";
			UserSlider76.GuidID = "N7a95fb35884e4ae188ea7f9d3e999e95";
			BACKGROUND7.GuidID = "N19d54915f13b4f9fa798ba94d031c6b8";
			Node19_16.GuidID = "N655aed0e447a4a35b912bea680c303a1";
			Node19_17.GuidID = "Ne87e001f6325456cb34db8e1a5e82197";
			Variation207.GuidID = "N241be6682696411eb2519c089d7d923b";
			Node19_20.GuidID = "N4f5649af9e8c4b0498a64f4f215cd9db";
			Node19_21.GuidID = "N33d1b371b3994235b65ff96eadaa400b";
			Node19_22.GuidID = "Nc94a865101a447f883fea02b6ff3f874";
			Node19_23.GuidID = "N42cb02fc898c45db960bf4709d396a7a";
			Node19_24.GuidID = "Nf4d3d8ba00fc4f90896a44da072c4038";
			Node19_25.GuidID = "N79376f5c604b4fa3851083b88e59db73";
			Node19_26.GuidID = "N50641b04e1854b9589c9ea4ff565c557";
			OccurrenceSlider51.GuidID = "Nbad99a7c79964e6cb35818ad71fa0667";
			Node19_29.GuidID = "N785e0ab4cac247c4af9e460497be460f";
			UserSlider77.GuidID = "Nb3d1d83c33fa4b87b7ef516cd7b632d8";
			SANDSTORM.GuidID = "N35f4477647744a83a6718c07e2bf0529";
			Node19_32.GuidID = "Nadcfd98337fc4bb7ac9a3c71f2a9370b";
			Node19_33.GuidID = "Nd918c7ec91f84f56b3c71001db2fe5cc";
			Variation208.GuidID = "N22088da8035142059e77b3718c2cd0b7";
			Node19_35.GuidID = "Nc3895b1f312745e0bbee91e813411bb4";
			Node19_36.GuidID = "Nb5c485c013ab4bf48cc170d169fe46be";
			Node19_37.GuidID = "N2be89a48fe184b96974f4262db974f5a";
			Node19_38.GuidID = "N7bf92d0f39a349c3a7ef29164b15b646";
			Node19_39.GuidID = "N01685753a929474c8a8d534274410d25";
			Node19_40.GuidID = "Ncb5df0e8d4954394a32db32efcf53fff";
			Variation209.GuidID = "N9ad5932417fb406e9c8684a56b0f075c";
			Node19_42.GuidID = "N71069b1b149144b0b97a5b241a941099";
			Node19_43.GuidID = "N523e9a176a5d48e1baa0c0063d69c7c3";
			Node19_44.GuidID = "Na5f156d9bd4b458f81b3ed1e4458519b";
			Node19_45.GuidID = "N9322c10392c5404e9db0e58aa264a7e5";
			Node19_46.GuidID = "N28756506c7ae45afb718b737ab912858";
			Node19_47.GuidID = "N171a37e9961041b39e78762fff86befb";
			Node19_48.GuidID = "N3a2bd9a1e5c44ddc885c1336a89ceba5";
			UserSlider78.GuidID = "N58818376e9e44f75bead369db5007891";
			FIRE4.GuidID = "Nd4f67f7b67614314a7cb15ed2b47ddc8";
			Node19_51.GuidID = "N04ca1284d2bc4633aa28010c0d02349a";
			Node19_52.GuidID = "N4f4e107a1e5c43e3b069545696fedeab";
			Node19_53.GuidID = "N854d2f9c3d004212936176a34198763f";
			Variation210.GuidID = "Nc4f9fc00cc3f47b9bc74f3ab82c3bcd0";
			Node19_55.GuidID = "N97de38355176476aab7a28918bbe0a15";
			Node19_56.GuidID = "Nc784357e4b1d4f47a670e00002b500ea";
			Node19_57.GuidID = "Na3282cba8e48467aa68b9e467474b3b1";
			Node19_58.GuidID = "N2e1e06ea2f1245ef90582a8fcb8fc3e0";
			Node19_59.GuidID = "N172f037cb7e34da59fb6483e3976f551";
			Node19_60.GuidID = "Ne76bba528f5847caba9c50fcf00a72c3";
			Node19_61.GuidID = "Naddd0eb2155c4705b34c44cef0c6c5f8";
			UserSlider79.GuidID = "N88db04f492b34fd7a97a409f50386145";
			Node19_64.GuidID = "N2c40f50662724d1d9e717c6ba1ec9be3";
			OccurrenceSlider52.GuidID = "N2cf1cb4ae9b042aaa2048d3264920386";
			SNAKES2.GuidID = "Nd4fb38f3630a41ac95233c39123fca59";
			Node19_67.GuidID = "N43ae3538443e4b54ba45dd48c3729923";
			Variation211.GuidID = "N686176db802348eb90271f331dd9b1c9";
			Node19_69.GuidID = "N5e5de6146eb4436eb8d248f7beaa9dcf";
			Node19_70.GuidID = "N333e7376d7d74a7cb6f54a5f27187d44";
			Node19_71.GuidID = "N8ac1ba098a6c473c8464c71ec10fc9ec";
			Node19_72.GuidID = "Na0d50838cca54ffca011c5fd09df2f26";
			Node19_73.GuidID = "N489d9a610f4747048a77536bb57fa5b8";
			Node19_74.GuidID = "N15b11774ea4a4d699d2f672baa93bbad";
			Node19_75.GuidID = "N5a8dd701fb4a4d6f9c1b1d696dd45a09";
			Node19_77.GuidID = "N79e604adc69a41afb2e509e55ffdefe4";
			OccurrenceSlider53.GuidID = "N4d3465a40a5a40ec86aa290fe7a0e76a";
			UserSlider80.GuidID = "Nd63f736275e8447d991acaa020c34f55";
			WEIRDNOISES7.GuidID = "N818b4b36b1794b72bf476ec258dd97a5";
			Node19_81.GuidID = "Nde9f661479764a1ebed731464cd0c12d";
			Variation212.GuidID = "N2f5b51f8b45b4e1a91130433c85d7c43";
			Node19_83.GuidID = "Nb67e120bf8f3438ea5bf9dc9e80f4a26";
			Node19_84.GuidID = "Na7dde0655ff14bed819cb50074bbcf83";
			Node19_85.GuidID = "N9f485c8db17f4e539b5198daad908f39";
			Node19_86.GuidID = "N2d54da3fc0724e5ca2066b6d7d490fd8";
			Node19_87.GuidID = "Ne6a623eb71144b8cbbd6f0eebd5cedb7";
			Node19_88.GuidID = "N160d4eb4ca1c4416ae4b412cfea7d386";
			Node19_89.GuidID = "Ndbbfe4b8105e4d6d9a924687175115f2";
			UserSlider81.GuidID = "Nfa0e4191ba594cd9893217b196cf179f";
			Node19_91.GuidID = "Nf9fb202604a649b69b3ad511dbb21700";
			OccurrenceSlider54.GuidID = "N62a9246dc1a342deaeaeb23630ef0b63";
			SAND.GuidID = "N2c59da0491dc485ba79d7134adfb11ad";
			Node19_94.GuidID = "N05761a41cddd47cf839cc4f5aada1648";
			Variation213.GuidID = "N30199694491b4c8bb3828c88c9c25378";
			Node19_96.GuidID = "Nef9eada7ebb64877b8dea05cdf5361ff";
			Node19_97.GuidID = "Nbc027d40d022418c94abf8961ba87f5e";
			Node19_98.GuidID = "Na7712f7d7b044f1e88442f7cdaa38ed8";
			Node19_99.GuidID = "N8652097a46984019a00ea76825264856";
			Node19_100.GuidID = "N824fa04c662c4c85a29e517ae3f3008c";
			// The last node id. The UI preset data is assigned only after all ids are in place.
			Node19_101.GuidID = "Nbc359c6841584bbc82dc9b23ee3051ed";
	        // UI presets start empty: no presets and no control lists. The GUID identifies this
	        // preset set.
	        Uipresets.Data = JsonConvert.DeserializeObject<global::Nodes.UIPresets.UIPresetData>(@"{
  ""GUID"": ""UI20df380a3b9b4f5398019dd854eb17e1"",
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
}");
			// Must run after Data is assigned, because it loads saved user presets into that
			// object.
			Uipresets.Data.LoadUserPresetsFromPrefs();
		}
	}
}
