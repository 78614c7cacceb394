/*
 * Builds the Settings node graph, which holds app-wide preferences rather than a sound scene.
 * Prepare fills in the graph's identity and metadata. Setup configures the ten nodes, registers
 * each with AddNode, links the time loop to the mixer, assigns each node its GuidID and loads UI
 * preset data. Most of these nodes are fields, so they already exist before Setup changes their
 * properties.
 */
using System;
using System.Collections.Generic;
using Nodes;
using Carbon.Nodes.Base;
using Carbon.Nodes;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Audio;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Time;
using Carbon.Nodes.Utils;
using Nodes.Nodes.Audio;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace LorsaLia.Carbon
{
	public class Settings : NodeGraphBase
	{
		/// <summary>
		/// Sets only graph-level metadata; no nodes are created or touched here.
		/// </summary>
		public override void Prepare()
		{
			SOLUTIONGUID = @"Se42a31763e5c49a69c41d1a12bc901ff";

			Name = @"Settings";
			Description = @"";

			Icon1 = @"";
			Icon2 = @"";
			Icon3 = @"";

			Image1 = @"";
			Image2 = @"";
			Image3 = @"";

			Data1 = @"";
			Data2 = @"";
			Data3 = @"";

			// Marks the graph for preloading; empty icon, image and data strings leave those slots
			// blank.
			Preload = true;
			// Deserializing "{}" gives an empty dictionary, so the graph starts with no custom
			// data and both the default and current dictionaries are separate objects.
			CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
			CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
			Index = (35);
			// Must match the nodes Setup registers: ten AddNode calls, and ten GuidID assignments
			// later.
			NodesCountInSolution = 10;
		}

		public override void Setup()
		{
			// PrefsGuidID is set here while the separate GuidID is assigned later, so each node
			// carries two distinct identifiers.
			TimeLoop36.PrefsGuidID = @"N41254a17470841b4b3b0b414e4fa0e9b";
			// FPS and FrameRate are both set to 20 so the two properties agree.
			TimeLoop36.FPS = (20);
			TimeLoop36.FrameRate = (20);
			TimeLoop36.Name = @"Time Loop";
			TimeLoop36.Tag = @"";
			TimeLoop36.Category = @"";

			TimeLoop36.PublicVariable = true;
			TimeLoop36.ExportToAndroid = true;
			TimeLoop36.ExportToIOS = true;
			AddNode(TimeLoop36);

			// Unlike the other nodes, the mixer is a local variable, so after Setup it can be
			// reached only through the graph it was added to or through the time loop it is
			// attached to.
			Nodes.Nodes.Audio.NodeMixerSolution MainMixer = new Nodes.Nodes.Audio.NodeMixerSolution();
			MainMixer.PrefsGuidID = @"Nc3fa83ee44e9456bb1146b26b891f0dc";
			// Full master and fader volume with zero fade time means the mixer starts at full
			// level with no ramp.
			MainMixer.MasterVolume = (1);
			MainMixer.FadeTime = (0);
			MainMixer.Active = true;
			MainMixer.EnableSurround = false;
			MainMixer.FaderVolume = (1);
			MainMixer.Name = @"Main Mixer";
			MainMixer.Tag = @"";
			MainMixer.Category = @"";

			// The only node here not marked public, which keeps the mixer out of the exposed
			// variables while the other nine are exposed.
			MainMixer.PublicVariable = false;
			MainMixer.ExportToAndroid = true;
			MainMixer.ExportToIOS = true;
			AddNode(MainMixer);

			Mixothers.PrefsGuidID = @"N51b5591b77984b178c2a28ae92eb6878";
			// Active and ActiveDefaultValue start equal, and SaveToUserPrefs lets the user's later
			// choice be stored; the same pattern repeats for each boolean below.
			Mixothers.Active = false;
			Mixothers.ActiveDefaultValue = false;
			Mixothers.SaveToUserPrefs = true;
			Mixothers.Name = @"mixothers";
			Mixothers.Tag = @"";
			Mixothers.Category = @"";

			Mixothers.PublicVariable = true;
			Mixothers.ExportToAndroid = true;
			Mixothers.ExportToIOS = true;
			AddNode(Mixothers);

			ConnectedToHue.PrefsGuidID = @"N2c39c77c521d4ab6ac79ce4bcd30e7ac";
			ConnectedToHue.Active = false;
			ConnectedToHue.ActiveDefaultValue = false;
			ConnectedToHue.SaveToUserPrefs = true;
			ConnectedToHue.Name = @"connectedToHue";
			ConnectedToHue.Tag = @"";
			ConnectedToHue.Category = @"";

			ConnectedToHue.PublicVariable = true;
			ConnectedToHue.ExportToAndroid = true;
			ConnectedToHue.ExportToIOS = true;
			AddNode(ConnectedToHue);

			ConnectedToTradfri.PrefsGuidID = @"N917f0fba3ea545baa6fea764b90014dc";
			ConnectedToTradfri.Active = false;
			ConnectedToTradfri.ActiveDefaultValue = false;
			ConnectedToTradfri.SaveToUserPrefs = true;
			ConnectedToTradfri.Name = @"connectedToTradfri";
			ConnectedToTradfri.Tag = @"";
			ConnectedToTradfri.Category = @"";

			ConnectedToTradfri.PublicVariable = true;
			ConnectedToTradfri.ExportToAndroid = true;
			ConnectedToTradfri.ExportToIOS = true;
			AddNode(ConnectedToTradfri);

			Tips.PrefsGuidID = @"Nf63a5bfb95e44d1c87fd9aea04512260";
			// Tips is the only boolean whose current and default values are true.
			Tips.Active = true;
			Tips.ActiveDefaultValue = true;
			Tips.SaveToUserPrefs = true;
			Tips.Name = @"tips";
			Tips.Tag = @"";
			Tips.Category = @"";

			Tips.PublicVariable = true;
			Tips.ExportToAndroid = true;
			Tips.ExportToIOS = true;
			AddNode(Tips);

			Sleeptimer.PrefsGuidID = @"Nb22258f575e3450b8e08bc67a4fb4f32";
			Sleeptimer.Active = false;
			Sleeptimer.ActiveDefaultValue = false;
			Sleeptimer.SaveToUserPrefs = true;
			Sleeptimer.Name = @"sleeptimer";
			Sleeptimer.Tag = @"";
			Sleeptimer.Category = @"";

			Sleeptimer.PublicVariable = true;
			Sleeptimer.ExportToAndroid = true;
			Sleeptimer.ExportToIOS = true;
			AddNode(Sleeptimer);

			CrossMixFadeTime.PrefsGuidID = @"Nebb7ae6bc88a41afa118f0e14d975f1b";
			CrossMixFadeTime.Mult = (1);
			CrossMixFadeTime.Mute = false;
			// UserValue starts at its default, so a reset leaves the slider where it began; Mult
			// of 1 passes the value through unscaled.
			CrossMixFadeTime.UserValue = (0.3882459f);
			CrossMixFadeTime.DefaultStartValue = (0.3882459f);
			CrossMixFadeTime.SaveToUserPrefs = true;
			CrossMixFadeTime.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
			CrossMixFadeTime.Name = @"crossMixFadeTime";
			CrossMixFadeTime.Tag = @"";
			CrossMixFadeTime.Category = @"";

			CrossMixFadeTime.PublicVariable = true;
			CrossMixFadeTime.ExportToAndroid = true;
			CrossMixFadeTime.ExportToIOS = true;
			AddNode(CrossMixFadeTime);

			StartStopFadeTime.PrefsGuidID = @"Nb499db550b554e89b3aa935c62c3d9b4";
			StartStopFadeTime.Mult = (1);
			StartStopFadeTime.Mute = false;
			// Same setup as the cross-mix slider, with its own starting value.
			StartStopFadeTime.UserValue = (0.5025077f);
			StartStopFadeTime.DefaultStartValue = (0.5025077f);
			StartStopFadeTime.SaveToUserPrefs = true;
			StartStopFadeTime.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
			StartStopFadeTime.Name = @"startStopFadeTime";
			StartStopFadeTime.Tag = @"";
			StartStopFadeTime.Category = @"";

			StartStopFadeTime.PublicVariable = true;
			StartStopFadeTime.ExportToAndroid = true;
			StartStopFadeTime.ExportToIOS = true;
			AddNode(StartStopFadeTime);

			BoughtScenesFirst.PrefsGuidID = @"N2923b89b48d546afb919d6959f0a08b0";
			BoughtScenesFirst.Active = false;
			BoughtScenesFirst.ActiveDefaultValue = false;
			BoughtScenesFirst.SaveToUserPrefs = true;
			BoughtScenesFirst.Name = @"boughtScenesFirst";
			BoughtScenesFirst.Tag = @"";
			BoughtScenesFirst.Category = @"";

			BoughtScenesFirst.PublicVariable = true;
			BoughtScenesFirst.ExportToAndroid = true;
			BoughtScenesFirst.ExportToIOS = true;
			AddNode(BoughtScenesFirst);

			#region ConnectionCreator
			// The only connection in this graph: the time loop drives the main mixer, and no
			// settings node is linked to anything.
			TimeLoop36.Attach(MainMixer);
			#endregion

			#region NodeGUIDAssignment
			TimeLoop36.GuidID = @"Nd1fc0fe6694a4ef395c407d265971999";
			MainMixer.GuidID = @"Neecf7c3d0c274683823bb2f6e323130b";
			Mixothers.GuidID = @"Nacb0c845777b4909b39b40c850fe00b2";
			ConnectedToHue.GuidID = @"N464057c6e007480cb3a03eac7f680cf1";
			ConnectedToTradfri.GuidID = @"N483a4bc7640d44409142ad61fc064609";
			Tips.GuidID = @"Na1f5072a70b04ba4889ee73da5c512dd";
			Sleeptimer.GuidID = @"N2e2f5c4dc9644c70bd3bcbea1d83d2a9";
			CrossMixFadeTime.GuidID = @"N3e029f811cbc4965ae77c510062998b9";
			StartStopFadeTime.GuidID = @"Na747789a400c4e05b719ff1fa4104960";
			BoughtScenesFirst.GuidID = @"N6113733c3da24e61a8abd9957fc227fd";
			#endregion

			#region SceneUIPresetsData
			// The preset JSON has empty preset, name and control lists, so this graph starts with
			// no built-in UI presets or preset-controlled nodes.
			Uipresets.Data = JsonConvert.DeserializeObject<Nodes.UIPresets.UIPresetData>("{\"GUID\":\"UI5dadac0fb6f142f2b9c4c36c2fe76cd3\",\"UIPresets\":[],\"UIPresets_User\":[],\"Controls\":{\"Name\":\"UIControls\",\"NodeBooleanList\":[],\"NodeUserSliderList\":[],\"NodeUserOccurrenceSliderList\":[]},\"Version\":0.0,\"UIPresetNames\":[],\"UIPresetUserNames\":[],\"UIAllPresetNames\":[]}");
			// Called on the Data object assigned on the line above, so it must come after that
			// assignment; it fills in any user presets kept in prefs.
			Uipresets.Data.LoadUserPresetsFromPrefs();
			#endregion
		}

		/// <summary>
		/// Field initializers run before Setup, so Setup only configures and registers these
		/// instances and never creates them.
		/// </summary>
		public NodeTickerLoop TimeLoop36 = new NodeTickerLoop();
		public NodeBoolean Mixothers = new NodeBoolean();
		public NodeBoolean ConnectedToHue = new NodeBoolean();
		public NodeBoolean ConnectedToTradfri = new NodeBoolean();
		public NodeBoolean Tips = new NodeBoolean();
		public NodeBoolean Sleeptimer = new NodeBoolean();
		public NodeUserSlider CrossMixFadeTime = new NodeUserSlider();
		public NodeUserSlider StartStopFadeTime = new NodeUserSlider();
		public NodeBoolean BoughtScenesFirst = new NodeBoolean();
	}
}
