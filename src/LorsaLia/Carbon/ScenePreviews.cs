/*
 * Defines a small audio graph. Prepare gives it its identity and metadata from fixed literals.
 * Setup builds four nodes: a ticker loop, a mixer, a single-shot effects player and an effects
 * pool loaded with a list of preview clips. Setup registers each node with AddNode, attaches the
 * mixer and the player to the loop and wires the pool into the player's FxPool input. It then
 * assigns each node's GuidID and loads the UI preset data, followed by any user presets kept in
 * prefs. The only node kept in a field is TimeLoop38, created by its initializer, so Setup can
 * configure it immediately.
 */
namespace LorsaLia.Carbon
{
    using global::Carbon.Nodes;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using Nodes.JsonConverters;

    /// <summary>
    /// Only TimeLoop38 is held in a field. The mixer, player and pool exist in Setup as locals and
    /// are handed to AddNode and the wiring calls. Code outside Setup cannot reach them through
    /// fields of this class.
    /// </summary>
    public class ScenePreviews : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        public override void Prepare()
        {
            // SOLUTIONGUID and Name are fixed literals that identify this graph. They are opaque
            // identifiers and should not be parsed or derived from anything.
            this.SOLUTIONGUID = "S6037561e82fd44a499929ce92d7e5dfa";
            this.Name = "ScenePreviews";
            this.Description = "";
            this.Icon1 = "";
            this.Icon2 = "";
            this.Icon3 = "";
            this.Image1 = "";
            this.Image2 = "";
            this.Image3 = "";
            this.Data1 = "";
            this.Data2 = "";
            this.Data3 = "";
            this.Preload = true;
            // Both dictionaries are parsed from an empty JSON object in two separate
            // DeserializeObject calls. This gives two distinct, empty Dictionary instances rather
            // than one shared object, so later writes to CustomData leave CustomDataDefault
            // unchanged.
            this.CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new JsonConverter[] { new Int32Converter() });
            this.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new JsonConverter[] { new Int32Converter() });
            // NodesCountInSolution is 4, which matches the four AddNode calls in Setup
            // (TimeLoop38, mixer, player and pool). If a node is added to Setup or removed from
            // it, this literal no longer matches unless it is edited as well.
            this.Index = 37;
            this.NodesCountInSolution = 4;
        }

        public override void Setup()
        {
            // The loop gets a PrefsGuidID here and a separate GuidID near the end of Setup, so
            // each node carries two distinct identifiers. FPS and FrameRate are both set to 20.
            this.TimeLoop38.PrefsGuidID = "N274481a539184115a299116dac720ea7";
            this.TimeLoop38.FPS = 20;
            this.TimeLoop38.FrameRate = 20;
            this.TimeLoop38.Name = "Time Loop";
            this.TimeLoop38.Tag = "";
            this.TimeLoop38.Category = "";
            // The loop is the only node in this graph with PublicVariable set to true. The mixer,
            // player and pool all set it to false.
            this.TimeLoop38.PublicVariable = true;
            this.TimeLoop38.ExportToAndroid = true;
            this.TimeLoop38.ExportToIOS = true;
            // The loop is registered before the other nodes are created. The Attach calls that use
            // it run only after all four nodes have gone through AddNode.
            this.AddNode(this.TimeLoop38);
            // The mixer starts at full master and fader volume (1f), with FadeTime 1, Active set
            // to true and surround disabled. It is registered but is never a source or target of a
            // wire link in this graph. It is tied in only by being attached to the loop.
            Nodes.Nodes.Audio.NodeMixerSolution newNodeMixerSolution115 = new Nodes.Nodes.Audio.NodeMixerSolution();
            newNodeMixerSolution115.PrefsGuidID = "N5b6ca9700bd848329973c3ee9bc6c96f";
            newNodeMixerSolution115.MasterVolume = 1f;
            newNodeMixerSolution115.FadeTime = 1;
            newNodeMixerSolution115.Active = true;
            newNodeMixerSolution115.EnableSurround = false;
            newNodeMixerSolution115.FaderVolume = 1f;
            newNodeMixerSolution115.Name = "Main Mixer";
            newNodeMixerSolution115.Tag = "";
            newNodeMixerSolution115.Category = "";
            newNodeMixerSolution115.PublicVariable = false;
            newNodeMixerSolution115.ExportToAndroid = true;
            newNodeMixerSolution115.ExportToIOS = true;
            this.AddNode(newNodeMixerSolution115);
            // The player starts active at Volume 1f and Panning 0f, with CurrentlyPlaying at 0.
            // OverlapAllowed is true, and StopImmediatelyWhenDeactivated is true. It receives its
            // clip list later, through the link from the pool's Instance output, not through a
            // property set here.
            global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer newNodeSingleShotEffectsPlayer109 = new global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer();
            newNodeSingleShotEffectsPlayer109.PrefsGuidID = "N642c0bbb167b4d0a8e2a61edd3ead374";
            newNodeSingleShotEffectsPlayer109.MixerVolume = 1f;
            newNodeSingleShotEffectsPlayer109.Active = true;
            newNodeSingleShotEffectsPlayer109.Volume = 1f;
            newNodeSingleShotEffectsPlayer109.Panning = 0f;
            newNodeSingleShotEffectsPlayer109.BriFxMult = 1f;
            newNodeSingleShotEffectsPlayer109.OverrideColor = -1;
            newNodeSingleShotEffectsPlayer109.OverlapAllowed = true;
            newNodeSingleShotEffectsPlayer109.AllowOverrideColor = true;
            newNodeSingleShotEffectsPlayer109.OverrideOnState = true;
            newNodeSingleShotEffectsPlayer109.StopImmediatelyWhenDeactivated = true;
            newNodeSingleShotEffectsPlayer109.Priority = 0;
            newNodeSingleShotEffectsPlayer109.CurrentlyPlaying = 0;
            newNodeSingleShotEffectsPlayer109.ModulateLevelsWithVolume = false;
            // The player's Name is the lowercase literal "scenepreviews", which differs from the
            // graph's Name set in Prepare.
            newNodeSingleShotEffectsPlayer109.Name = "scenepreviews";
            newNodeSingleShotEffectsPlayer109.Tag = "";
            newNodeSingleShotEffectsPlayer109.Category = "";
            newNodeSingleShotEffectsPlayer109.PublicVariable = false;
            newNodeSingleShotEffectsPlayer109.ExportToAndroid = true;
            newNodeSingleShotEffectsPlayer109.ExportToIOS = true;
            this.AddNode(newNodeSingleShotEffectsPlayer109);
            // The pool's clip list is parsed from an inline JSON array of 32 FxPoolItem entries,
            // one per preview clip. A malformed edit to this string makes DeserializeObject throw
            // when Setup runs.
            global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool newNodeEffectsPool109 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
            newNodeEffectsPool109.PrefsGuidID = "N631f3faa76204c5c81d8dda0b0b4fb2f";
            // In every entry VolumeStartMin equals VolumeStartMax (1.0) and PanStartMin equals
            // PanStartMax (0.0), so each start range has no spread. Every Weight is 1, so no entry
            // is weighted above another. Adding a clip means appending another object with the
            // same fields to this array.
            newNodeEffectsPool109.FxList = JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[{\"ResourceName\":\"tavernpreview\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"tavernpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"travelpreview\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"travelpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"castlepreview\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"castlepreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"forestpreview\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"forestpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"minepreview\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"minepreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"seapreview\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"seapreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"cathedralpreview\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"cathedralpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"soggyswamppreview\",\"Extension\":\"ogg\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"soggyswamppreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"sewerpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"sewerpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"masqueradepreview\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"masqueradepreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"lighthousepreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"lighthousepreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"dragonflightpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"dragonflightpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"tombofhorrorpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"tombofhorrorpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"lavacavernpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"lavacavernpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"hauntedmansionpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"hauntedmansionpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"iceagepreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"iceagepreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"medievaltownpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"medievaltownpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"deserteddesertpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"deserteddesertpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"graveyardpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"graveyardpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"oldwesterntownpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"oldwesterntownpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"secretgardenpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"secretgardenpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"lunaticasylumpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"lunaticasylumpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"colossalcavepreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"colossalcavepreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"thealchemistslabpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"thealchemistslabpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"sirenssongpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"sirenssongpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"harbourpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"harbourpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"wildwestsaloonpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"wildwestsaloonpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"giantinvasionpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"giantinvasionpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"westernranchpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"westernranchpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"sunkencitypreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"sunkencitypreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"chinatownpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"chinatownpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"ragingriverpreview\",\"Extension\":\"mp3\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"ragingriverpreview.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}}]");
            // ProvideRandom is set to true on the pool. The pool is then added as a node but is
            // not attached to the loop.
            newNodeEffectsPool109.ProvideRandom = true;
            newNodeEffectsPool109.Name = "FxPool";
            newNodeEffectsPool109.Tag = "";
            newNodeEffectsPool109.Category = "";
            newNodeEffectsPool109.PublicVariable = false;
            newNodeEffectsPool109.ExportToAndroid = true;
            newNodeEffectsPool109.ExportToIOS = true;
            this.AddNode(newNodeEffectsPool109);
            // Only the mixer and the player are attached to the loop. The pool is not attached,
            // and it reaches the player only through the OneWayLink created below.
            this.TimeLoop38.Attach(newNodeMixerSolution115);
            this.TimeLoop38.Attach(newNodeSingleShotEffectsPlayer109);
            // The link goes from the pool's "Instance" port to the player's "FxPool" port; the
            // port names are strings and must match those nodes' ports. The link takes effect in
            // the graph only once it is added to WireConnections on the next line.
            global::Carbon.Nodes.Connectors.OneWayLink newOneWayLink524 = new global::Carbon.Nodes.Connectors.OneWayLink(newNodeEffectsPool109, "Instance", newNodeSingleShotEffectsPlayer109, "FxPool", true, false, false);
            this.WireConnections.Add(newOneWayLink524);
            // GuidIDs are assigned after every node is added and wired. They are separate values
            // from the PrefsGuidID set on each node earlier.
            this.TimeLoop38.GuidID = "Nebe5f74335404ea3961ce1cd5aea8969";
            newNodeMixerSolution115.GuidID = "N75d789728cee4374819ee349eb91f969";
            newNodeSingleShotEffectsPlayer109.GuidID = "N011732513d49438d9063aa63a94b2970";
            newNodeEffectsPool109.GuidID = "N54780459b14640a2aac154d027be1309";
            // The preset data is parsed from a fixed JSON literal whose control lists for
            // booleans, user sliders and occurrence sliders are all empty, as are its preset name
            // lists. Because DeserializeObject returns a non-null object for this JSON, Data is
            // set before LoadUserPresetsFromPrefs is called on it. That call must stay after this
            // assignment.
            this.Uipresets.Data = JsonConvert.DeserializeObject<Nodes.UIPresets.UIPresetData>("{\"GUID\":\"UI8c3f71ef971649dd89bfb342d7d33f48\",\"UIPresets\":[],\"UIPresets_User\":[],\"Controls\":{\"Name\":\"UIControls\",\"NodeBooleanList\":[],\"NodeUserSliderList\":[],\"NodeUserOccurrenceSliderList\":[]},\"Version\":0.0,\"UIPresetNames\":[],\"UIPresetUserNames\":[],\"UIAllPresetNames\":[]}");
            this.Uipresets.Data.LoadUserPresetsFromPrefs();
        }

        /// <summary>
        /// The field initializer creates the loop when the graph object is constructed. Setup can
        /// therefore set its properties and pass it to AddNode without a null check.
        /// </summary>
        public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop38 = new global::Carbon.Nodes.Time.NodeTickerLoop();
    }
}
