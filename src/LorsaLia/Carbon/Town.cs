/*
 * Builds one fixed node graph inside Setup. Setup sets the graph's own identity data, then creates
 * and configures each node and passes it to AddNode, attaches a subset of those nodes to the
 * TimeLoop23 ticker, connects output ports to input ports with OneWayLink, assigns every node a
 * GuidID, and finally loads UI preset data. Four sound chains each feed a user slider and a Perlin
 * generator into a multiply node, whose output, directly or through a range map, sets a player's
 * Volume; an effects pool and a boolean complete each chain. Two light-command producers take HSB
 * colors built from gradients and more Perlin generators. One shared boolean reaches both
 * producers by different paths.
 */
using System.Collections.Generic;
using Carbon.Nodes.Connectors;
using MelnoVex.LibPortable.LightCommands;

namespace LorsaLia.Carbon
{
    /// <summary>
    /// Subclass of NodeGraphBase whose whole configuration happens in Setup. The public fields at
    /// the bottom are created by their initializers when an instance is constructed, so Setup only
    /// assigns their properties and never creates them. Every node set to PublicVariable = true is
    /// one of those fields, and every node created as a local inside Setup is set to false. If
    /// Setup ran a second time, it would reconfigure the same field instances but build fresh local
    /// nodes.
    /// </summary>
    public class Town : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        /// <summary>
        /// Setup runs in five phases, and their order matters: nodes are built and added, then
        /// attached to TimeLoop23, then linked, then given GuidID values, and only then is
        /// Uipresets.Data replaced and asked to load user presets. Each link names nodes configured
        /// earlier in this method. If a local's construction moved below the connections, the code
        /// would not compile. If a field node's configuration moved below them, the link would be
        /// built before that node's properties were set.
        /// </summary>
        public override void Setup()
        {
            // Identity fields of the graph itself, set before any node exists. SOLUTIONGUID begins
            // with S, while every PrefsGuidID and GuidID assigned to a node in this method begins
            // with N.
            SOLUTIONGUID = "Sfed78a8aef4d4104b8b0e9f260f751be";
            Name = "Town";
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
            // CustomDataDefault and CustomData are parsed from the same JSON text by two separate
            // DeserializeObject calls. They are therefore two distinct dictionaries with equal
            // contents, a BoughtScene flag set to false and an IAPProductID entry, and changing
            // CustomData later leaves CustomDataDefault as parsed here. Both calls pass the same
            // Int32Converter, so the two dictionaries are parsed under identical settings.
            CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\n  \"BoughtScene\": false,\n  \"IAPProductID\": \"\"\n}", new Nodes.JsonConverters.Int32Converter());
            CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\n  \"BoughtScene\": false,\n  \"IAPProductID\": \"\"\n}", new Nodes.JsonConverters.Int32Converter());
            Index = 22;

            // TimeLoop23 is a field, so it already exists and this line only configures it; FPS
            // and FrameRate are both 20. It is the first node added, and all 23 Attach calls below
            // go through it, making it the only ticker in this graph. The other nodes in this
            // graph are not attached to it.
            TimeLoop23.PrefsGuidID = "N6fa90ccdcebe4d94a2c9844c6d8bd3d4"; TimeLoop23.FPS = 20; TimeLoop23.FrameRate = 20; TimeLoop23.Name = "Time Loop"; TimeLoop23.Tag = ""; TimeLoop23.Category = ""; TimeLoop23.PublicVariable = true; TimeLoop23.ExportToAndroid = true; TimeLoop23.ExportToIOS = true; AddNode(TimeLoop23);
            // The Main Mixer is created locally with MasterVolume and FaderVolume at 1, FadeTime 1
            // and Active true, and it is one of the nodes attached to TimeLoop23 below.
            Nodes.Nodes.Audio.NodeMixerSolution NodeMixerSolution21 = new Nodes.Nodes.Audio.NodeMixerSolution();
            NodeMixerSolution21.PrefsGuidID = "Nccccf4781e8a41f3b0425509651e384b"; NodeMixerSolution21.MasterVolume = 1f; NodeMixerSolution21.FadeTime = 1; NodeMixerSolution21.Active = true; NodeMixerSolution21.FaderVolume = 1f; NodeMixerSolution21.Name = "Main Mixer"; NodeMixerSolution21.Tag = ""; NodeMixerSolution21.Category = ""; NodeMixerSolution21.PublicVariable = false; NodeMixerSolution21.ExportToAndroid = true; NodeMixerSolution21.ExportToIOS = true; AddNode(NodeMixerSolution21);
            // Volume slider for the chicken chain; its Out port feeds input A of
            // NodeMultiplyFloat1. UserValue and DefaultStartValue hold the same number, 0.6852495,
            // which UserSlider83 also uses. The two sliders are still separate objects with
            // distinct PrefsGuidID values. Its CustomData carries an Icon key, parsed with the
            // same converter as the graph's own data.
            UserSlider82.PrefsGuidID = "N14a2f11c184f463289bdee68d3e4f7ef"; UserSlider82.Mult = 1f; UserSlider82.Mute = false; UserSlider82.UserValue = 0.6852495f; UserSlider82.DefaultStartValue = 0.6852495f; UserSlider82.SaveToUserPrefs = true; UserSlider82.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\n  \"Icon\": \"\"\n}", new Nodes.JsonConverters.Int32Converter()); UserSlider82.Name = "User Slider"; UserSlider82.Tag = ""; UserSlider82.Category = "Volume"; UserSlider82.PublicVariable = true; UserSlider82.ExportToAndroid = true; UserSlider82.ExportToIOS = true; AddNode(UserSlider82);
            // Perlin generator paired with UserSlider82, with Frequency 7, Offset 3953, Mult 1,
            // Repeat -1, ClampTo0_1 false and RandomOffset true. NodePerlinTimeBased85 and 87 use
            // exactly these settings, while 86 differs only in Frequency 19 and Offset 2243. Its
            // Out feeds input B of NodeMultiplyFloat1, and it is attached to TimeLoop23.
            global::Carbon.Nodes.Generators.NodePerlinTimeBased NodePerlinTimeBased84 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            NodePerlinTimeBased84.PrefsGuidID = "N3109e1afb43f4fe8baf92f95cebcabac"; NodePerlinTimeBased84.Frequency = 7d; NodePerlinTimeBased84.Offset = 3953d; NodePerlinTimeBased84.Mult = 1f; NodePerlinTimeBased84.Repeat = -1; NodePerlinTimeBased84.ClampTo0_1 = false; NodePerlinTimeBased84.RandomOffset = true; NodePerlinTimeBased84.Name = "Perlin Time"; NodePerlinTimeBased84.Tag = ""; NodePerlinTimeBased84.Category = ""; NodePerlinTimeBased84.PublicVariable = false; NodePerlinTimeBased84.ExportToAndroid = true; NodePerlinTimeBased84.ExportToIOS = true; AddNode(NodePerlinTimeBased84);
            // The x Mult node of the chicken chain takes A from UserSlider82 and B from
            // NodePerlinTimeBased84. Its Out goes straight to the Volume input of the single-shot
            // player, with no range map in between, unlike the crow and music chains.
            global::Carbon.Nodes.Mathf.NodeMultiplyFloat NodeMultiplyFloat1 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            NodeMultiplyFloat1.PrefsGuidID = "N5bce144ead614276b0ca573a44c75c06"; NodeMultiplyFloat1.Name = "x Mult"; NodeMultiplyFloat1.Tag = ""; NodeMultiplyFloat1.Category = ""; NodeMultiplyFloat1.PublicVariable = false; NodeMultiplyFloat1.ExportToAndroid = true; NodeMultiplyFloat1.ExportToIOS = true; AddNode(NodeMultiplyFloat1);
            // Pool for the chicken chain, with five FxPoolItem entries. Each entry has Weight 1,
            // VolumeStartMin and VolumeStartMax of 1.0, and PanStartMin and PanStartMax of 0.0, so
            // the entries differ only in resource names and files. ProvideRandom is true. The pool
            // is not attached to TimeLoop23; the player reaches it through the Instance-to-FxPool
            // link.
            global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool NodeEffectsPool29 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
            NodeEffectsPool29.PrefsGuidID = "Nbacc10482f3e42bd8e6a33e05fd9b236"; NodeEffectsPool29.FxList = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[\n  {\n    \"ResourceName\": \"chicken1\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"chicken1.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Chicken3\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"chicken3.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Chicken5\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"chicken5.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Chicken7\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"chicken7.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Chicken8\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"chicken8.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  }\n]"); NodeEffectsPool29.ProvideRandom = true; NodeEffectsPool29.Name = "FxPool"; NodeEffectsPool29.Tag = ""; NodeEffectsPool29.Category = ""; NodeEffectsPool29.PublicVariable = false; NodeEffectsPool29.ExportToAndroid = true; NodeEffectsPool29.ExportToIOS = true; AddNode(NodeEffectsPool29);
            // CHICKENS1 is a field boolean with Active and ActiveDefaultValue both true, saved to
            // user prefs. Its Active port drives the Active input of NodeSingleShotEffectsPlayer3.
            CHICKENS1.PrefsGuidID = "N9245dcfac7e4478d8b0a1b75b2060257"; CHICKENS1.Active = true; CHICKENS1.ActiveDefaultValue = true; CHICKENS1.SaveToUserPrefs = true; CHICKENS1.Name = "CHICKENS"; CHICKENS1.Tag = ""; CHICKENS1.Category = ""; CHICKENS1.PublicVariable = true; CHICKENS1.ExportToAndroid = true; CHICKENS1.ExportToIOS = true; AddNode(CHICKENS1);
            // The only single-shot player in this graph; the other three sound chains use
            // NodeAutoEffectsPlayer. Unlike those, it receives no IRndProvider link. Its inputs
            // are Volume from NodeMultiplyFloat1, FxPool from NodeEffectsPool29 and Active from
            // CHICKENS1. StopImmediatelyWhenDeactivated is true.
            global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer NodeSingleShotEffectsPlayer3 = new global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer();
            NodeSingleShotEffectsPlayer3.PrefsGuidID = "N5cd792b5c8ec478d8998f51724009cdb"; NodeSingleShotEffectsPlayer3.MixerVolume = 1f; NodeSingleShotEffectsPlayer3.Panning = 0f; NodeSingleShotEffectsPlayer3.BriFxMult = 1f; NodeSingleShotEffectsPlayer3.OverrideColor = -1; NodeSingleShotEffectsPlayer3.AllowOverrideColor = true; NodeSingleShotEffectsPlayer3.OverrideOnState = true; NodeSingleShotEffectsPlayer3.StopImmediatelyWhenDeactivated = true; NodeSingleShotEffectsPlayer3.Priority = 0; NodeSingleShotEffectsPlayer3.CurrentlyPlaying = 0; NodeSingleShotEffectsPlayer3.ModulateLevelsWithVolume = false; NodeSingleShotEffectsPlayer3.Name = "Single Shot Effect"; NodeSingleShotEffectsPlayer3.Tag = ""; NodeSingleShotEffectsPlayer3.Category = ""; NodeSingleShotEffectsPlayer3.PublicVariable = false; NodeSingleShotEffectsPlayer3.ExportToAndroid = true; NodeSingleShotEffectsPlayer3.ExportToIOS = true; AddNode(NodeSingleShotEffectsPlayer3);
            // Auto player for the crow chain, fed by NodeEffectsPool31. OverlapAllowed is true and
            // PlayOffset is 0, the same as NodeAutoEffectsPlayer7; NodeAutoEffectsPlayer8 is the
            // one that differs. Its Volume arrives through NodeMapFromToRange7, its IRndProvider
            // is OccurrenceSlider55, and Active comes from CROW.
            global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer NodeAutoEffectsPlayer6 = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
            NodeAutoEffectsPlayer6.PrefsGuidID = "Nd7e6cdb79a9e4211b4071fe3434710f9"; NodeAutoEffectsPlayer6.MixerVolume = 1f; NodeAutoEffectsPlayer6.FadeTime = 0; NodeAutoEffectsPlayer6.OverlapAllowed = true; NodeAutoEffectsPlayer6.PlayOffset = 0; NodeAutoEffectsPlayer6.Panning = 0f; NodeAutoEffectsPlayer6.BriFxMult = 1f; NodeAutoEffectsPlayer6.OverrideColor = -1; NodeAutoEffectsPlayer6.AllowOverrideColor = true; NodeAutoEffectsPlayer6.OverrideOnState = true; NodeAutoEffectsPlayer6.StopImmediatelyWhenDeactivated = true; NodeAutoEffectsPlayer6.Priority = 0; NodeAutoEffectsPlayer6.CurrentlyPlaying = 0; NodeAutoEffectsPlayer6.ModulateLevelsWithVolume = false; NodeAutoEffectsPlayer6.Name = "Fx AutoPlayer"; NodeAutoEffectsPlayer6.Tag = ""; NodeAutoEffectsPlayer6.Category = ""; NodeAutoEffectsPlayer6.PublicVariable = false; NodeAutoEffectsPlayer6.ExportToAndroid = true; NodeAutoEffectsPlayer6.ExportToIOS = true; AddNode(NodeAutoEffectsPlayer6);
            // Crow volume slider, feeding input A of NodeMultiplyFloat3. Its stored and default
            // value equal those of UserSlider82, and it has its own PrefsGuidID.
            UserSlider83.PrefsGuidID = "N176ebcd64a4c4ca4bfb0241eb411ae6c"; UserSlider83.Mult = 1f; UserSlider83.Mute = false; UserSlider83.UserValue = 0.6852495f; UserSlider83.DefaultStartValue = 0.6852495f; UserSlider83.SaveToUserPrefs = true; UserSlider83.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\n  \"Icon\": \"\"\n}", new Nodes.JsonConverters.Int32Converter()); UserSlider83.Name = "User Slider"; UserSlider83.Tag = ""; UserSlider83.Category = "Volume"; UserSlider83.PublicVariable = true; UserSlider83.ExportToAndroid = true; UserSlider83.ExportToIOS = true; AddNode(UserSlider83);
            // Crow Perlin generator, identical in settings to NodePerlinTimeBased84 but a separate
            // instance. It feeds input B of NodeMultiplyFloat3.
            global::Carbon.Nodes.Generators.NodePerlinTimeBased NodePerlinTimeBased85 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            NodePerlinTimeBased85.PrefsGuidID = "Ndfb937ba26e749c79c5e66496d3a99b8"; NodePerlinTimeBased85.Frequency = 7d; NodePerlinTimeBased85.Offset = 3953d; NodePerlinTimeBased85.Mult = 1f; NodePerlinTimeBased85.Repeat = -1; NodePerlinTimeBased85.ClampTo0_1 = false; NodePerlinTimeBased85.RandomOffset = true; NodePerlinTimeBased85.Name = "Perlin Time"; NodePerlinTimeBased85.Tag = ""; NodePerlinTimeBased85.Category = ""; NodePerlinTimeBased85.PublicVariable = false; NodePerlinTimeBased85.ExportToAndroid = true; NodePerlinTimeBased85.ExportToIOS = true; AddNode(NodePerlinTimeBased85);
            // The x Mult node of the crow chain sends its Out to NodeMapFromToRange7 rather than
            // directly to the player.
            global::Carbon.Nodes.Mathf.NodeMultiplyFloat NodeMultiplyFloat3 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            NodeMultiplyFloat3.PrefsGuidID = "N02d897741ace4d0bbef689e7243be3eb"; NodeMultiplyFloat3.Name = "x Mult"; NodeMultiplyFloat3.Tag = ""; NodeMultiplyFloat3.Category = ""; NodeMultiplyFloat3.PublicVariable = false; NodeMultiplyFloat3.ExportToAndroid = true; NodeMultiplyFloat3.ExportToIOS = true; AddNode(NodeMultiplyFloat3);
            // Crow pool with three entries. All have Weight 1, unit start volume and zero pan, and
            // ProvideRandom is true.
            global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool NodeEffectsPool31 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
            NodeEffectsPool31.PrefsGuidID = "N9e2463bbcb61478f897152df6cd3f0c8"; NodeEffectsPool31.FxList = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[\n  {\n    \"ResourceName\": \"Crow1\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"crow1.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Crow3\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"crow3.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Crow4\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"crow4.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  }\n]"); NodeEffectsPool31.ProvideRandom = true; NodeEffectsPool31.Name = "FxPool"; NodeEffectsPool31.Tag = ""; NodeEffectsPool31.Category = ""; NodeEffectsPool31.PublicVariable = false; NodeEffectsPool31.ExportToAndroid = true; NodeEffectsPool31.ExportToIOS = true; AddNode(NodeEffectsPool31);
            // Occurrence control for the crow player, linked through its Ref port into
            // IRndProvider. Pos and DefaultPosition are both 0.3019226. The bounds are MinMin 10,
            // MinMax 30, MaxMin 20 and MaxMax 60, the same as OccurrenceSlider56;
            // OccurrenceSlider57 shares this Pos value but sets every bound to 1.
            OccurrenceSlider55.PrefsGuidID = "N39f740aa86824762afbc1941fbd49e5e"; OccurrenceSlider55.Pos = 0.3019226f; OccurrenceSlider55.DefaultPosition = 0.3019226f; OccurrenceSlider55.MinMin = 10f; OccurrenceSlider55.MinMax = 30f; OccurrenceSlider55.MaxMin = 20f; OccurrenceSlider55.MaxMax = 60f; OccurrenceSlider55.SaveToUserPrefs = true; OccurrenceSlider55.Name = "Occurrence Slider"; OccurrenceSlider55.Tag = ""; OccurrenceSlider55.Category = "Occurrence"; OccurrenceSlider55.PublicVariable = true; OccurrenceSlider55.ExportToAndroid = true; OccurrenceSlider55.ExportToIOS = true; AddNode(OccurrenceSlider55);
            // CROW drives Active on NodeAutoEffectsPlayer6; it defaults to true and is saved to
            // prefs. Unlike the other booleans, its field name has no numeric suffix.
            CROW.PrefsGuidID = "N18497a529f2747eabfbb1c8a10eda0ff"; CROW.Active = true; CROW.ActiveDefaultValue = true; CROW.SaveToUserPrefs = true; CROW.Name = "CROW"; CROW.Tag = ""; CROW.Category = ""; CROW.PublicVariable = true; CROW.ExportToAndroid = true; CROW.ExportToIOS = true; AddNode(CROW);
            // Range map between the crow multiply and the player's Volume. Its From and To ranges
            // are both 0 to 1, the same as NodeMapFromToRange9. Only NodeMapFromToRange10, 11 and
            // 12 have a To range different from their From range.
            global::Carbon.Nodes.Mappers.NodeMapFromToRange NodeMapFromToRange7 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            NodeMapFromToRange7.PrefsGuidID = "N6691324806034e4fb188012d5834d747"; NodeMapFromToRange7.FromMax = 1f; NodeMapFromToRange7.FromMin = 0f; NodeMapFromToRange7.ToMax = 1f; NodeMapFromToRange7.ToMin = 0f; NodeMapFromToRange7.Name = "From 2 Range"; NodeMapFromToRange7.Tag = ""; NodeMapFromToRange7.Category = ""; NodeMapFromToRange7.PublicVariable = false; NodeMapFromToRange7.ExportToAndroid = true; NodeMapFromToRange7.ExportToIOS = true; AddNode(NodeMapFromToRange7);
            // Auto player for the dog chain, constructed here ahead of the dog slider, pool and
            // boolean; the links further down name it. Its Volume comes straight from
            // NodeMultiplyFloat4 with no range map. Its other settings match
            // NodeAutoEffectsPlayer6.
            global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer NodeAutoEffectsPlayer7 = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
            NodeAutoEffectsPlayer7.PrefsGuidID = "N10bec728c2f44343be11a9166e86a8df"; NodeAutoEffectsPlayer7.MixerVolume = 1f; NodeAutoEffectsPlayer7.FadeTime = 0; NodeAutoEffectsPlayer7.OverlapAllowed = true; NodeAutoEffectsPlayer7.PlayOffset = 0; NodeAutoEffectsPlayer7.Panning = 0f; NodeAutoEffectsPlayer7.BriFxMult = 1f; NodeAutoEffectsPlayer7.OverrideColor = -1; NodeAutoEffectsPlayer7.AllowOverrideColor = true; NodeAutoEffectsPlayer7.OverrideOnState = true; NodeAutoEffectsPlayer7.StopImmediatelyWhenDeactivated = true; NodeAutoEffectsPlayer7.Priority = 0; NodeAutoEffectsPlayer7.CurrentlyPlaying = 0; NodeAutoEffectsPlayer7.ModulateLevelsWithVolume = false; NodeAutoEffectsPlayer7.Name = "Fx AutoPlayer"; NodeAutoEffectsPlayer7.Tag = ""; NodeAutoEffectsPlayer7.Category = ""; NodeAutoEffectsPlayer7.PublicVariable = false; NodeAutoEffectsPlayer7.ExportToAndroid = true; NodeAutoEffectsPlayer7.ExportToIOS = true; AddNode(NodeAutoEffectsPlayer7);
            // Dog volume slider with 0.4061857 as both stored and default value; it feeds input A
            // of NodeMultiplyFloat4.
            UserSlider84.PrefsGuidID = "N1954069d929d46ae96023ed87b696bcd"; UserSlider84.Mult = 1f; UserSlider84.Mute = false; UserSlider84.UserValue = 0.4061857f; UserSlider84.DefaultStartValue = 0.4061857f; UserSlider84.SaveToUserPrefs = true; UserSlider84.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\n  \"Icon\": \"\"\n}", new Nodes.JsonConverters.Int32Converter()); UserSlider84.Name = "User Slider"; UserSlider84.Tag = ""; UserSlider84.Category = "Volume"; UserSlider84.PublicVariable = true; UserSlider84.ExportToAndroid = true; UserSlider84.ExportToIOS = true; AddNode(UserSlider84);
            // The only sound-chain Perlin generator with different settings: Frequency 19 and
            // Offset 2243 instead of 7 and 3953, while its Mult, Repeat, clamp and random-offset
            // fields match the others. It feeds input B of NodeMultiplyFloat4.
            global::Carbon.Nodes.Generators.NodePerlinTimeBased NodePerlinTimeBased86 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            NodePerlinTimeBased86.PrefsGuidID = "Nf5e9af73add64e729daf5dddfb4f84f3"; NodePerlinTimeBased86.Frequency = 19d; NodePerlinTimeBased86.Offset = 2243d; NodePerlinTimeBased86.Mult = 1f; NodePerlinTimeBased86.Repeat = -1; NodePerlinTimeBased86.ClampTo0_1 = false; NodePerlinTimeBased86.RandomOffset = true; NodePerlinTimeBased86.Name = "Perlin Time"; NodePerlinTimeBased86.Tag = ""; NodePerlinTimeBased86.Category = ""; NodePerlinTimeBased86.PublicVariable = false; NodePerlinTimeBased86.ExportToAndroid = true; NodePerlinTimeBased86.ExportToIOS = true; AddNode(NodePerlinTimeBased86);
            global::Carbon.Nodes.Mathf.NodeMultiplyFloat NodeMultiplyFloat4 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            NodeMultiplyFloat4.PrefsGuidID = "N54c0abaa0b1a442abd1bda9b0f357e2c"; NodeMultiplyFloat4.Name = "x Mult"; NodeMultiplyFloat4.Tag = ""; NodeMultiplyFloat4.Category = ""; NodeMultiplyFloat4.PublicVariable = false; NodeMultiplyFloat4.ExportToAndroid = true; NodeMultiplyFloat4.ExportToIOS = true; AddNode(NodeMultiplyFloat4);
            // Dog pool with eleven entries. All have Weight 1, unit start volume and zero pan, and
            // ProvideRandom is true.
            global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool NodeEffectsPool32 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
            NodeEffectsPool32.PrefsGuidID = "N0968be0d7f8c482eb0c2af2fded674aa"; NodeEffectsPool32.FxList = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[\n  {\n    \"ResourceName\": \"Dog3\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog3.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Dog4\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog4.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Dog6\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog6.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Dog11\",\n    \"Extension\": \"m4a\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog11.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Dog12\",\n    \"Extension\": \"m4a\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog12.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Dog13\",\n    \"Extension\": \"m4a\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog13.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Dog14\",\n    \"Extension\": \"m4a\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog14.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Dog15\",\n    \"Extension\": \"m4a\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog15.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Dog16\",\n    \"Extension\": \"m4a\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog16.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Dog17\",\n    \"Extension\": \"m4a\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog17.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"Dog18\",\n    \"Extension\": \"m4a\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"dog18.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  }\n]"); NodeEffectsPool32.ProvideRandom = true; NodeEffectsPool32.Name = "FxPool"; NodeEffectsPool32.Tag = ""; NodeEffectsPool32.Category = ""; NodeEffectsPool32.PublicVariable = false; NodeEffectsPool32.ExportToAndroid = true; NodeEffectsPool32.ExportToIOS = true; AddNode(NodeEffectsPool32);
            // Dog occurrence control with Pos 0.295798 and bounds identical to OccurrenceSlider55.
            // Its Ref output becomes the IRndProvider of NodeAutoEffectsPlayer7.
            OccurrenceSlider56.PrefsGuidID = "N2360c94a88e646fba2357516f2b5408e"; OccurrenceSlider56.Pos = 0.295798f; OccurrenceSlider56.DefaultPosition = 0.295798f; OccurrenceSlider56.MinMin = 10f; OccurrenceSlider56.MinMax = 30f; OccurrenceSlider56.MaxMin = 20f; OccurrenceSlider56.MaxMax = 60f; OccurrenceSlider56.SaveToUserPrefs = true; OccurrenceSlider56.Name = "Occurrence Slider"; OccurrenceSlider56.Tag = ""; OccurrenceSlider56.Category = "Occurrence"; OccurrenceSlider56.PublicVariable = true; OccurrenceSlider56.ExportToAndroid = true; OccurrenceSlider56.ExportToIOS = true; AddNode(OccurrenceSlider56);
            // DOGS2 drives Active on NodeAutoEffectsPlayer7; it defaults to true and is saved to
            // prefs.
            DOGS2.PrefsGuidID = "N1791fc41e23a4251af1138cad75dac75"; DOGS2.Active = true; DOGS2.ActiveDefaultValue = true; DOGS2.SaveToUserPrefs = true; DOGS2.Name = "DOGS"; DOGS2.Tag = ""; DOGS2.Category = ""; DOGS2.PublicVariable = true; DOGS2.ExportToAndroid = true; DOGS2.ExportToIOS = true; AddNode(DOGS2);
            // Music auto player. It differs from the other two auto players in two settings:
            // OverlapAllowed is false instead of true, and PlayOffset is -2000 instead of 0. Its
            // Volume comes through NodeMapFromToRange9, its IRndProvider from OccurrenceSlider57,
            // and Active from MUSIC18.
            global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer NodeAutoEffectsPlayer8 = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
            NodeAutoEffectsPlayer8.PrefsGuidID = "N787b08a57b9c44818b0a0087756cdc85"; NodeAutoEffectsPlayer8.MixerVolume = 1f; NodeAutoEffectsPlayer8.FadeTime = 0; NodeAutoEffectsPlayer8.OverlapAllowed = false; NodeAutoEffectsPlayer8.PlayOffset = -2000; NodeAutoEffectsPlayer8.Panning = 0f; NodeAutoEffectsPlayer8.BriFxMult = 1f; NodeAutoEffectsPlayer8.OverrideColor = -1; NodeAutoEffectsPlayer8.AllowOverrideColor = true; NodeAutoEffectsPlayer8.OverrideOnState = true; NodeAutoEffectsPlayer8.StopImmediatelyWhenDeactivated = true; NodeAutoEffectsPlayer8.Priority = 0; NodeAutoEffectsPlayer8.CurrentlyPlaying = 0; NodeAutoEffectsPlayer8.ModulateLevelsWithVolume = false; NodeAutoEffectsPlayer8.Name = "Fx AutoPlayer"; NodeAutoEffectsPlayer8.Tag = ""; NodeAutoEffectsPlayer8.Category = ""; NodeAutoEffectsPlayer8.PublicVariable = false; NodeAutoEffectsPlayer8.ExportToAndroid = true; NodeAutoEffectsPlayer8.ExportToIOS = true; AddNode(NodeAutoEffectsPlayer8);
            // Music volume slider with 0.3984053 as both stored and default value; it feeds input
            // A of NodeMultiplyFloat5.
            UserSlider85.PrefsGuidID = "Na5fb3be2dac748549205af8b1479031b"; UserSlider85.Mult = 1f; UserSlider85.Mute = false; UserSlider85.UserValue = 0.3984053f; UserSlider85.DefaultStartValue = 0.3984053f; UserSlider85.SaveToUserPrefs = true; UserSlider85.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\n  \"Icon\": \"\"\n}", new Nodes.JsonConverters.Int32Converter()); UserSlider85.Name = "User Slider"; UserSlider85.Tag = ""; UserSlider85.Category = "Volume"; UserSlider85.PublicVariable = true; UserSlider85.ExportToAndroid = true; UserSlider85.ExportToIOS = true; AddNode(UserSlider85);
            // Music Perlin generator with the same settings as 84 and 85; it feeds input B of
            // NodeMultiplyFloat5.
            global::Carbon.Nodes.Generators.NodePerlinTimeBased NodePerlinTimeBased87 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            NodePerlinTimeBased87.PrefsGuidID = "N2dfebf90dc08487c936fde375752673d"; NodePerlinTimeBased87.Frequency = 7d; NodePerlinTimeBased87.Offset = 3953d; NodePerlinTimeBased87.Mult = 1f; NodePerlinTimeBased87.Repeat = -1; NodePerlinTimeBased87.ClampTo0_1 = false; NodePerlinTimeBased87.RandomOffset = true; NodePerlinTimeBased87.Name = "Perlin Time"; NodePerlinTimeBased87.Tag = ""; NodePerlinTimeBased87.Category = ""; NodePerlinTimeBased87.PublicVariable = false; NodePerlinTimeBased87.ExportToAndroid = true; NodePerlinTimeBased87.ExportToIOS = true; AddNode(NodePerlinTimeBased87);
            // NodeMultiplyFloat5 belongs to the music chain. NodeMultiplyFloat5d and
            // NodeMultiplyFloat5x further down are separate nodes in the light chains, so check
            // the full suffix when editing links.
            global::Carbon.Nodes.Mathf.NodeMultiplyFloat NodeMultiplyFloat5 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            NodeMultiplyFloat5.PrefsGuidID = "N0a2aef29364844cda855906c7a0e4d77"; NodeMultiplyFloat5.Name = "x Mult"; NodeMultiplyFloat5.Tag = ""; NodeMultiplyFloat5.Category = ""; NodeMultiplyFloat5.PublicVariable = false; NodeMultiplyFloat5.ExportToAndroid = true; NodeMultiplyFloat5.ExportToIOS = true; AddNode(NodeMultiplyFloat5);
            // Music pool with seven entries. All have Weight 1, unit start volume and zero pan,
            // and ProvideRandom is true.
            global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool NodeEffectsPool33 = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
            NodeEffectsPool33.PrefsGuidID = "N6e53dc310f184227889ec77079034188"; NodeEffectsPool33.FxList = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[\n  {\n    \"ResourceName\": \"music5\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"music5.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"music12\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"music12.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"music13\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"music13.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"music14\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"music14.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"music63\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"music63.wav\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"music64\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"music64.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  },\n  {\n    \"ResourceName\": \"music65\",\n    \"Extension\": \"wav\",\n    \"VolumeStartMin\": 1.0,\n    \"VolumeStartMax\": 1.0,\n    \"PanStartMin\": 0.0,\n    \"PanStartMax\": 0.0,\n    \"Weight\": 1,\n    \"FilePath\": \"music65.ogg\",\n    \"FxFilePath\": \"\",\n    \"fxFileData\": {\n      \"Version\": \"1.0\",\n      \"Name\": \"\",\n      \"Keys\": []\n    }\n  }\n]"); NodeEffectsPool33.ProvideRandom = true; NodeEffectsPool33.Name = "FxPool"; NodeEffectsPool33.Tag = ""; NodeEffectsPool33.Category = ""; NodeEffectsPool33.PublicVariable = false; NodeEffectsPool33.ExportToAndroid = true; NodeEffectsPool33.ExportToIOS = true; AddNode(NodeEffectsPool33);
            // Music occurrence control. Its Pos matches OccurrenceSlider55 at 0.3019226, but
            // MinMin, MinMax, MaxMin and MaxMax are all 1. Both the min pair and the max pair
            // therefore have zero width, where the other two occurrence sliders span 10 to 30 and
            // 20 to 60.
            OccurrenceSlider57.PrefsGuidID = "N5b022bd600cf41279c9a2f791fc3ef56"; OccurrenceSlider57.Pos = 0.3019226f; OccurrenceSlider57.DefaultPosition = 0.3019226f; OccurrenceSlider57.MinMin = 1f; OccurrenceSlider57.MinMax = 1f; OccurrenceSlider57.MaxMin = 1f; OccurrenceSlider57.MaxMax = 1f; OccurrenceSlider57.SaveToUserPrefs = true; OccurrenceSlider57.Name = "Occurrence Slider"; OccurrenceSlider57.Tag = ""; OccurrenceSlider57.Category = "Occurrence"; OccurrenceSlider57.PublicVariable = true; OccurrenceSlider57.ExportToAndroid = true; OccurrenceSlider57.ExportToIOS = true; AddNode(OccurrenceSlider57);
            // MUSIC18 drives Active on NodeAutoEffectsPlayer8; it defaults to true and is saved to
            // prefs.
            MUSIC18.PrefsGuidID = "Nd384fbc666774150ae801503ecf6c136"; MUSIC18.Active = true; MUSIC18.ActiveDefaultValue = true; MUSIC18.SaveToUserPrefs = true; MUSIC18.Name = "MUSIC"; MUSIC18.Tag = ""; MUSIC18.Category = ""; MUSIC18.PublicVariable = true; MUSIC18.ExportToAndroid = true; MUSIC18.ExportToIOS = true; AddNode(MUSIC18);
            // Range map between NodeMultiplyFloat5 and the music player's Volume, with From and To
            // ranges both 0 to 1.
            global::Carbon.Nodes.Mappers.NodeMapFromToRange NodeMapFromToRange9 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            NodeMapFromToRange9.PrefsGuidID = "N18d7999b4bab4ab98d178c9cd91429f1"; NodeMapFromToRange9.FromMax = 1f; NodeMapFromToRange9.FromMin = 0f; NodeMapFromToRange9.ToMax = 1f; NodeMapFromToRange9.ToMin = 0f; NodeMapFromToRange9.Name = "From 2 Range"; NodeMapFromToRange9.Tag = ""; NodeMapFromToRange9.Category = ""; NodeMapFromToRange9.PublicVariable = false; NodeMapFromToRange9.ExportToAndroid = true; NodeMapFromToRange9.ExportToIOS = true; AddNode(NodeMapFromToRange9);
            // Light Platform node whose Platform is LightCmdFactory.ApiPlatform.Hue, with
            // OnlyAllowLastPlayingSolution set to true. It is attached to TimeLoop23 below.
            global::Carbon.Nodes.Light.NodeLightPlatform NodeLightPlatform4 = new global::Carbon.Nodes.Light.NodeLightPlatform();
            NodeLightPlatform4.PrefsGuidID = "Na0ccbd1635134a5892f5f3684c1e5c78"; NodeLightPlatform4.OnlyAllowLastPlayingSolution = true; NodeLightPlatform4.Platform = global::MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform.Hue; NodeLightPlatform4.Name = "Light Platform"; NodeLightPlatform4.Tag = ""; NodeLightPlatform4.Category = ""; NodeLightPlatform4.PublicVariable = false; NodeLightPlatform4.ExportToAndroid = true; NodeLightPlatform4.ExportToIOS = true; AddNode(NodeLightPlatform4);
            // Color swatch fed from NodeGradientRamp3's Color output, which is the gradient color
            // before any HSB processing. Swatches 4 and 5 instead show each producer's OutColor.
            global::Carbon.Nodes.Visualize.NodeColorSwatchInteger NodeColorSwatchInteger3 = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger();
            NodeColorSwatchInteger3.PrefsGuidID = "N6dd095f7e7cd41fda9d3c8ee71fe5b28"; NodeColorSwatchInteger3.Name = "Color"; NodeColorSwatchInteger3.Tag = ""; NodeColorSwatchInteger3.Category = ""; NodeColorSwatchInteger3.PublicVariable = false; NodeColorSwatchInteger3.ExportToAndroid = true; NodeColorSwatchInteger3.ExportToIOS = true; AddNode(NodeColorSwatchInteger3);
            // Producer on the gradient-driven path. Color comes from NodeColorHSB13, IRndProvider
            // from SimpleRandomBetween40, and Active from NodeInverseFloat1, which carries
            // ManualSkyColor17 through the inverse node. SetOffCommand comes from
            // NodeConditionalFloat2, and OutColor goes to NodeColorSwatchInteger4. TransitionMin
            // 20 and TransitionMax 50 give a span of 30, against 10 to 30 (a span of 20) on
            // NodeLightCommandProducerTime3; Priority, Actions and TransitionType are the same on
            // both producers.
            global::Carbon.Nodes.Light.NodeLightCommandProducerTime NodeLightCommandProducerTime2 = new global::Carbon.Nodes.Light.NodeLightCommandProducerTime();
            NodeLightCommandProducerTime2.PrefsGuidID = "Ne9ef908cb6f94f6da142ea8301df7dac"; NodeLightCommandProducerTime2.OnChange = false; NodeLightCommandProducerTime2.TransitionMin = 20; NodeLightCommandProducerTime2.TransitionMax = 50; NodeLightCommandProducerTime2.Actions = "a"; NodeLightCommandProducerTime2.Priority = 1; NodeLightCommandProducerTime2.LifeSpan = 0; NodeLightCommandProducerTime2.CurrentlyPlaying = 0; NodeLightCommandProducerTime2.DiscardLowerPriorityKeysWhenPlaying = false; NodeLightCommandProducerTime2.TransitionType = global::Carbon.Nodes.Light.NodeLightCommandProducerTime.TransitionTypes.TransitionMinMax; NodeLightCommandProducerTime2.Name = "Color 2 LightCmd Time"; NodeLightCommandProducerTime2.Tag = ""; NodeLightCommandProducerTime2.Category = ""; NodeLightCommandProducerTime2.PublicVariable = false; NodeLightCommandProducerTime2.ExportToAndroid = true; NodeLightCommandProducerTime2.ExportToIOS = true; AddNode(NodeLightCommandProducerTime2);
            // Random source for NodeLightCommandProducerTime2. Min and Max are both 1.2, so the
            // interval it is configured with has zero width; SimpleRandomBetween41 does the same
            // at 0.2. Mult is 1.
            SimpleRandomBetween40.PrefsGuidID = "N67f636fca83f4f36b1675da10b034bf3"; SimpleRandomBetween40.Mult = 1f; SimpleRandomBetween40.Min = 1.2f; SimpleRandomBetween40.Max = 1.2f; SimpleRandomBetween40.Name = "Simple Random Between"; SimpleRandomBetween40.Tag = ""; SimpleRandomBetween40.Category = ""; SimpleRandomBetween40.PublicVariable = true; SimpleRandomBetween40.ExportToAndroid = true; SimpleRandomBetween40.ExportToIOS = true; AddNode(SimpleRandomBetween40);
            // Shows NodeLightCommandProducerTime2's OutColor and is attached to TimeLoop23 like
            // the other swatches.
            global::Carbon.Nodes.Visualize.NodeColorSwatchInteger NodeColorSwatchInteger4 = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger();
            NodeColorSwatchInteger4.PrefsGuidID = "Nfd0c2c864714442f9309401c1179d747"; NodeColorSwatchInteger4.Name = "Color"; NodeColorSwatchInteger4.Tag = ""; NodeColorSwatchInteger4.Category = ""; NodeColorSwatchInteger4.PublicVariable = false; NodeColorSwatchInteger4.ExportToAndroid = true; NodeColorSwatchInteger4.ExportToIOS = true; AddNode(NodeColorSwatchInteger4);
            // HSB color assembled for NodeLightCommandProducerTime2 from three separately linked
            // channels. H comes straight from NodeColorToHsb3. S comes from NodeMapFromToRange12,
            // after the Lerp/ Mix node combines two Perlin generators with the gradient's
            // saturation. B comes from NodeMultiplyFloat5x, which combines the gradient's
            // brightness with BgBrightness17.
            global::Carbon.Nodes.Color.NodeColorHSB NodeColorHSB13 = new global::Carbon.Nodes.Color.NodeColorHSB();
            NodeColorHSB13.PrefsGuidID = "Neaaca7a71048486892a172f75c2ba01b"; NodeColorHSB13.Hex = ""; NodeColorHSB13.Name = "Color HSB"; NodeColorHSB13.Tag = ""; NodeColorHSB13.Category = ""; NodeColorHSB13.PublicVariable = false; NodeColorHSB13.ExportToAndroid = true; NodeColorHSB13.ExportToIOS = true; AddNode(NodeColorHSB13);
            // Splits NodeGradientRamp3's color into H, S and B outputs, and all three are linked:
            // H to NodeColorHSB13, S to the To input of NodeLerpFloat4, and B to input A of
            // NodeMultiplyFloat5x.
            global::Carbon.Nodes.Color.NodeColorToHsb NodeColorToHsb3 = new global::Carbon.Nodes.Color.NodeColorToHsb();
            NodeColorToHsb3.PrefsGuidID = "N9af51284e8104d20b658d63a11331812"; NodeColorToHsb3.Name = "Color 2 HSV"; NodeColorToHsb3.Tag = ""; NodeColorToHsb3.Category = ""; NodeColorToHsb3.PublicVariable = false; NodeColorToHsb3.ExportToAndroid = true; NodeColorToHsb3.ExportToIOS = true; AddNode(NodeColorToHsb3);
            // BgBrightness17 fans out to three inputs: B of NodeColorHSB14 directly, B of
            // NodeMultiplyFloat5x, and B of NodeConditionalFloat2. One slider therefore reaches
            // the brightness of both producers' colors and also the comparison that drives
            // SetOffCommand on both. Its stored and default value is 0.4962514, and its CustomData
            // parses from an empty JSON object instead of carrying an Icon key.
            BgBrightness17.PrefsGuidID = "Nbd37111eb5ce49b399b15d4ff2c47561"; BgBrightness17.Mult = 1f; BgBrightness17.Mute = false; BgBrightness17.UserValue = 0.4962514f; BgBrightness17.DefaultStartValue = 0.4962514f; BgBrightness17.SaveToUserPrefs = true; BgBrightness17.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Nodes.JsonConverters.Int32Converter()); BgBrightness17.Name = "BgBrightness"; BgBrightness17.Tag = "Sky brightness"; BgBrightness17.Category = "Brightness"; BgBrightness17.PublicVariable = true; BgBrightness17.ExportToAndroid = true; BgBrightness17.ExportToIOS = true; AddNode(BgBrightness17);
            // SkyColor17 feeds the Select input of NodeGradientRamp2, with a default of 0.3134324.
            // Through NodeColorToHsb4 it reaches only the H channel of NodeColorHSB14.
            SkyColor17.PrefsGuidID = "N5854162edcee4d2ebf895e85212f0955"; SkyColor17.Mult = 1f; SkyColor17.Mute = false; SkyColor17.UserValue = 0.3134324f; SkyColor17.DefaultStartValue = 0.3134324f; SkyColor17.SaveToUserPrefs = true; SkyColor17.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Nodes.JsonConverters.Int32Converter()); SkyColor17.Name = "Sky Color"; SkyColor17.Tag = "ManualColor"; SkyColor17.Category = ""; SkyColor17.PublicVariable = true; SkyColor17.ExportToAndroid = true; SkyColor17.ExportToIOS = true; AddNode(SkyColor17);
            // Gradient selected by SkyColor17. Its GradientValues use stops at positions 0, 0.17,
            // 0.33, 0.5, 0.67, 0.83 and 1.0, with the same color value at 0 and at 1.0, so both
            // ends of the Select range land on one color. The Css string lists the same seven
            // stops.
            global::Carbon.Nodes.Color.NodeGradientRamp NodeGradientRamp2 = new global::Carbon.Nodes.Color.NodeGradientRamp();
            NodeGradientRamp2.PrefsGuidID = "N32894afb817e4215b4d2c5e7a1a37ebc"; NodeGradientRamp2.GradientValues = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>>("[\n  {\n    \"color\": -65536,\n    \"position\": 0.0\n  },\n  {\n    \"color\": -256,\n    \"position\": 0.17\n  },\n  {\n    \"color\": -16711936,\n    \"position\": 0.33\n  },\n  {\n    \"color\": -16711681,\n    \"position\": 0.5\n  },\n  {\n    \"color\": -16776961,\n    \"position\": 0.67\n  },\n  {\n    \"color\": -65281,\n    \"position\": 0.83\n  },\n  {\n    \"color\": -65536,\n    \"position\": 1.0\n  },\n  {\n    \"color\": -65536,\n    \"position\": 0.0\n  },\n  {\n    \"color\": -256,\n    \"position\": 0.17\n  },\n  {\n    \"color\": -16711936,\n    \"position\": 0.33\n  },\n  {\n    \"color\": -16711681,\n    \"position\": 0.5\n  },\n  {\n    \"color\": -16776961,\n    \"position\": 0.67\n  },\n  {\n    \"color\": -65281,\n    \"position\": 0.83\n  },\n  {\n    \"color\": -65536,\n    \"position\": 1.0\n  },\n  {\n    \"color\": -65536,\n    \"position\": 0.0\n  },\n  {\n    \"color\": -256,\n    \"position\": 0.17\n  },\n  {\n    \"color\": -16711936,\n    \"position\": 0.33\n  },\n  {\n    \"color\": -16711681,\n    \"position\": 0.5\n  },\n  {\n    \"color\": -16776961,\n    \"position\": 0.67\n  },\n  {\n    \"color\": -65281,\n    \"position\": 0.83\n  },\n  {\n    \"color\": -65536,\n    \"position\": 1.0\n  }\n]"); NodeGradientRamp2.Css = "background: -o-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);\nbackground: -ms-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);\nbackground: linear-gradient(to bottom, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);"; NodeGradientRamp2.Name = "Gradient"; NodeGradientRamp2.Tag = ""; NodeGradientRamp2.Category = ""; NodeGradientRamp2.PublicVariable = false; NodeGradientRamp2.ExportToAndroid = true; NodeGradientRamp2.ExportToIOS = true; AddNode(NodeGradientRamp2);
            // HSB color for NodeLightCommandProducerTime3. H comes from NodeColorToHsb4 on the
            // SkyColor17 gradient, and S comes from NodeLerpFloat5. B comes straight from
            // BgBrightness17, whereas NodeColorHSB13 gets its B through NodeMultiplyFloat5x.
            global::Carbon.Nodes.Color.NodeColorHSB NodeColorHSB14 = new global::Carbon.Nodes.Color.NodeColorHSB();
            NodeColorHSB14.PrefsGuidID = "Nc414d03a7cd447779018acc81c5c957d"; NodeColorHSB14.Hex = ""; NodeColorHSB14.Name = "Color HSB"; NodeColorHSB14.Tag = ""; NodeColorHSB14.Category = ""; NodeColorHSB14.PublicVariable = false; NodeColorHSB14.ExportToAndroid = true; NodeColorHSB14.ExportToIOS = true; AddNode(NodeColorHSB14);
            // Only the H output of this conversion is linked, to NodeColorHSB14; that color's
            // saturation and brightness come from other nodes.
            global::Carbon.Nodes.Color.NodeColorToHsb NodeColorToHsb4 = new global::Carbon.Nodes.Color.NodeColorToHsb();
            NodeColorToHsb4.PrefsGuidID = "Ne5d5269638b44d2ab7892cf92f475b4f"; NodeColorToHsb4.Name = "Color 2 HSV"; NodeColorToHsb4.Tag = ""; NodeColorToHsb4.Category = ""; NodeColorToHsb4.PublicVariable = false; NodeColorToHsb4.ExportToAndroid = true; NodeColorToHsb4.ExportToIOS = true; AddNode(NodeColorToHsb4);
            // Random source for NodeLightCommandProducerTime3, with Min and Max both 0.2 and Mult
            // 1.
            SimpleRandomBetween41.PrefsGuidID = "N9079b9f2fa064d8697baeba7fb457a4a"; SimpleRandomBetween41.Mult = 1f; SimpleRandomBetween41.Min = 0.2f; SimpleRandomBetween41.Max = 0.2f; SimpleRandomBetween41.Name = "Simple Random Between"; SimpleRandomBetween41.Tag = ""; SimpleRandomBetween41.Category = ""; SimpleRandomBetween41.PublicVariable = true; SimpleRandomBetween41.ExportToAndroid = true; SimpleRandomBetween41.ExportToIOS = true; AddNode(SimpleRandomBetween41);
            // Shows NodeLightCommandProducerTime3's OutColor.
            global::Carbon.Nodes.Visualize.NodeColorSwatchInteger NodeColorSwatchInteger5 = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger();
            NodeColorSwatchInteger5.PrefsGuidID = "N6d337d4e579c4ebeacbb3a7f9bbf18d9"; NodeColorSwatchInteger5.Name = "Color"; NodeColorSwatchInteger5.Tag = ""; NodeColorSwatchInteger5.Category = ""; NodeColorSwatchInteger5.PublicVariable = false; NodeColorSwatchInteger5.ExportToAndroid = true; NodeColorSwatchInteger5.ExportToIOS = true; AddNode(NodeColorSwatchInteger5);
            // Producer on the ManualSkyColor17 path, whose Active comes directly from
            // ManualSkyColor17. The same boolean reaches NodeLightCommandProducerTime2 only
            // through NodeInverseFloat1. Color comes from NodeColorHSB14, IRndProvider from
            // SimpleRandomBetween41, SetOffCommand from NodeConditionalFloat2, and OutColor goes
            // to NodeColorSwatchInteger5.
            global::Carbon.Nodes.Light.NodeLightCommandProducerTime NodeLightCommandProducerTime3 = new global::Carbon.Nodes.Light.NodeLightCommandProducerTime();
            NodeLightCommandProducerTime3.PrefsGuidID = "Na035dbe784af433698d753685d58a9df"; NodeLightCommandProducerTime3.OnChange = false; NodeLightCommandProducerTime3.TransitionMin = 10; NodeLightCommandProducerTime3.TransitionMax = 30; NodeLightCommandProducerTime3.Actions = "a"; NodeLightCommandProducerTime3.Priority = 1; NodeLightCommandProducerTime3.LifeSpan = 0; NodeLightCommandProducerTime3.CurrentlyPlaying = 0; NodeLightCommandProducerTime3.DiscardLowerPriorityKeysWhenPlaying = false; NodeLightCommandProducerTime3.TransitionType = global::Carbon.Nodes.Light.NodeLightCommandProducerTime.TransitionTypes.TransitionMinMax; NodeLightCommandProducerTime3.Name = "Color 2 LightCmd Time"; NodeLightCommandProducerTime3.Tag = ""; NodeLightCommandProducerTime3.Category = ""; NodeLightCommandProducerTime3.PublicVariable = false; NodeLightCommandProducerTime3.ExportToAndroid = true; NodeLightCommandProducerTime3.ExportToIOS = true; AddNode(NodeLightCommandProducerTime3);
            // ManualSkyColor17 defaults to false and is saved to prefs. Its Active output is
            // linked twice: once to the Active input of NodeLightCommandProducerTime3 and once to
            // the Input of NodeInverseFloat1.
            ManualSkyColor17.PrefsGuidID = "Na7520ca99a364590915cc1c6d7f18f80"; ManualSkyColor17.Active = false; ManualSkyColor17.ActiveDefaultValue = false; ManualSkyColor17.SaveToUserPrefs = true; ManualSkyColor17.Name = "Manual Sky Color"; ManualSkyColor17.Tag = "ManualSkycolor"; ManualSkyColor17.Category = "Brightness"; ManualSkyColor17.PublicVariable = true; ManualSkyColor17.ExportToAndroid = true; ManualSkyColor17.ExportToIOS = true; AddNode(ManualSkyColor17);
            // Sits between ManualSkyColor17 and the Active input of NodeLightCommandProducerTime2.
            // Linking the boolean directly instead would give both producers the same Active value
            // from the same source.
            global::Carbon.Nodes.Mathf.NodeInverseFloat NodeInverseFloat1 = new global::Carbon.Nodes.Mathf.NodeInverseFloat();
            NodeInverseFloat1.PrefsGuidID = "N845a0688baf54c638bd25d6e406f378b"; NodeInverseFloat1.Name = "Inverse 1-input"; NodeInverseFloat1.Tag = ""; NodeInverseFloat1.Category = ""; NodeInverseFloat1.PublicVariable = false; NodeInverseFloat1.ExportToAndroid = true; NodeInverseFloat1.ExportToIOS = true; AddNode(NodeInverseFloat1);
            // Takes DynamicSkySat17's Active on input A through a link and uses the constant B =
            // 0.5 set here; A is not set in code because the link supplies it. Its Out feeds input
            // A of NodeMultiplyFloat5d.
            global::Carbon.Nodes.Conditional.NodeConditionalFloat NodeConditionalFloat1 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            NodeConditionalFloat1.PrefsGuidID = "N22eac16ab3e147aa95c1255cef8da1b5"; NodeConditionalFloat1.B = 0.5f; NodeConditionalFloat1.Name = "A > B"; NodeConditionalFloat1.Tag = ""; NodeConditionalFloat1.Category = ""; NodeConditionalFloat1.PublicVariable = false; NodeConditionalFloat1.ExportToAndroid = true; NodeConditionalFloat1.ExportToIOS = true; AddNode(NodeConditionalFloat1);
            // DynamicSkySat17 defaults to true and is saved to prefs. Its only link goes into
            // input A of NodeConditionalFloat1, whose result becomes one factor of
            // NodeMultiplyFloat5d. It shares the Tag ManualColor with SkyColor17.
            DynamicSkySat17.PrefsGuidID = "N26e30e67288b4f11ba95f29ae0154266"; DynamicSkySat17.Active = true; DynamicSkySat17.ActiveDefaultValue = true; DynamicSkySat17.SaveToUserPrefs = true; DynamicSkySat17.Name = "Dynamic Sky Sat"; DynamicSkySat17.Tag = "ManualColor"; DynamicSkySat17.Category = ""; DynamicSkySat17.PublicVariable = true; DynamicSkySat17.ExportToAndroid = true; DynamicSkySat17.ExportToIOS = true; AddNode(DynamicSkySat17);
            // Frequency 13, Offset 467, Mult 2 and ClampTo0_1 true. All six Perlin generators in
            // the light chains, 88 to 93, have ClampTo0_1 true, while the four in the sound chains
            // have it false. Its Out goes into NodeMapFromToRange10.
            global::Carbon.Nodes.Generators.NodePerlinTimeBased NodePerlinTimeBased88 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            NodePerlinTimeBased88.PrefsGuidID = "N741b1e33871846a0a97db56166a7d55c"; NodePerlinTimeBased88.Frequency = 13d; NodePerlinTimeBased88.Offset = 467d; NodePerlinTimeBased88.Mult = 2f; NodePerlinTimeBased88.Repeat = -1; NodePerlinTimeBased88.ClampTo0_1 = true; NodePerlinTimeBased88.RandomOffset = true; NodePerlinTimeBased88.Name = "Perlin Time"; NodePerlinTimeBased88.Tag = ""; NodePerlinTimeBased88.Category = ""; NodePerlinTimeBased88.PublicVariable = false; NodePerlinTimeBased88.ExportToAndroid = true; NodePerlinTimeBased88.ExportToIOS = true; AddNode(NodePerlinTimeBased88);
            // Input A is the output of NodeConditionalFloat1 and input B is the output of
            // NodeMapFromToRange10. The value derived from Perlin 88 therefore reaches
            // NodeInverseFloat2 only combined with the DynamicSkySat17 condition. Out goes to
            // NodeInverseFloat2.
            global::Carbon.Nodes.Mathf.NodeMultiplyFloat NodeMultiplyFloat5d = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            NodeMultiplyFloat5d.PrefsGuidID = "N0695c29977a44f9a9d23521ef5d071ee"; NodeMultiplyFloat5d.Name = "x Mult"; NodeMultiplyFloat5d.Tag = ""; NodeMultiplyFloat5d.Category = ""; NodeMultiplyFloat5d.PublicVariable = false; NodeMultiplyFloat5d.ExportToAndroid = true; NodeMultiplyFloat5d.ExportToIOS = true; AddNode(NodeMultiplyFloat5d);
            // Its Out is the To input of NodeLerpFloat5, which sets the S channel of
            // NodeColorHSB14.
            global::Carbon.Nodes.Mathf.NodeInverseFloat NodeInverseFloat2 = new global::Carbon.Nodes.Mathf.NodeInverseFloat();
            NodeInverseFloat2.PrefsGuidID = "N48a4c701050c46969dd2637cc83a4f22"; NodeInverseFloat2.Name = "Inverse 1-input"; NodeInverseFloat2.Tag = ""; NodeInverseFloat2.Category = ""; NodeInverseFloat2.PublicVariable = false; NodeInverseFloat2.ExportToAndroid = true; NodeInverseFloat2.ExportToIOS = true; AddNode(NodeInverseFloat2);
            // Maps From 0..1 to To 0..0.7. The To span is 0.7 wide and starts at 0, so its upper
            // end is 0.3 below the From upper end. Input comes from NodePerlinTimeBased88, and
            // output goes to input B of NodeMultiplyFloat5d.
            global::Carbon.Nodes.Mappers.NodeMapFromToRange NodeMapFromToRange10 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            NodeMapFromToRange10.PrefsGuidID = "N34ef2506bbfb4ae2a9411d9fcd4c3290"; NodeMapFromToRange10.FromMax = 1f; NodeMapFromToRange10.FromMin = 0f; NodeMapFromToRange10.ToMax = 0.7f; NodeMapFromToRange10.ToMin = 0f; NodeMapFromToRange10.Name = "From 2 Range"; NodeMapFromToRange10.Tag = ""; NodeMapFromToRange10.Category = ""; NodeMapFromToRange10.PublicVariable = false; NodeMapFromToRange10.ExportToAndroid = true; NodeMapFromToRange10.ExportToIOS = true; AddNode(NodeMapFromToRange10);
            // Five stops at positions 0.00493, 0.27333, 0.57582, 0.79277 and 0.99149, none exactly
            // at 0 or 1, and Css is empty. The gradient is selected by NodePerlinTimeBased89, and
            // its Color output fans out to NodeColorSwatchInteger3 and NodeColorToHsb3.
            global::Carbon.Nodes.Color.NodeGradientRamp NodeGradientRamp3 = new global::Carbon.Nodes.Color.NodeGradientRamp();
            NodeGradientRamp3.PrefsGuidID = "N5641225904584d4b8058ddac1153c735"; NodeGradientRamp3.GradientValues = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<global::Carbon.Nodes.Color.ColorPosition>>("[\n  {\n    \"color\": -16580408,\n    \"position\": 0.00493\n  },\n  {\n    \"color\": -4367427,\n    \"position\": 0.27333\n  },\n  {\n    \"color\": -4405921,\n    \"position\": 0.57582\n  },\n  {\n    \"color\": -3633664,\n    \"position\": 0.79277\n  },\n  {\n    \"color\": -16711473,\n    \"position\": 0.99149\n  }\n]"); NodeGradientRamp3.Css = ""; NodeGradientRamp3.Name = "Gradient"; NodeGradientRamp3.Tag = ""; NodeGradientRamp3.Category = ""; NodeGradientRamp3.PublicVariable = false; NodeGradientRamp3.ExportToAndroid = true; NodeGradientRamp3.ExportToIOS = true; AddNode(NodeGradientRamp3);
            // Drives Select on NodeGradientRamp3, with Frequency 10, Offset 445577 and Mult 2.
            // ClampTo0_1 is true, matching the 0 to 1 range that the gradient's stop positions lie
            // in.
            global::Carbon.Nodes.Generators.NodePerlinTimeBased NodePerlinTimeBased89 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            NodePerlinTimeBased89.PrefsGuidID = "Neadc0fffa89f4ae7b7710448fa19e848"; NodePerlinTimeBased89.Frequency = 10d; NodePerlinTimeBased89.Offset = 445577d; NodePerlinTimeBased89.Mult = 2f; NodePerlinTimeBased89.Repeat = -1; NodePerlinTimeBased89.ClampTo0_1 = true; NodePerlinTimeBased89.RandomOffset = true; NodePerlinTimeBased89.Name = "Perlin Time"; NodePerlinTimeBased89.Tag = ""; NodePerlinTimeBased89.Category = ""; NodePerlinTimeBased89.PublicVariable = false; NodePerlinTimeBased89.ExportToAndroid = true; NodePerlinTimeBased89.ExportToIOS = true; AddNode(NodePerlinTimeBased89);
            // Here the constant sits on input A (0.05) and BgBrightness17 feeds B, the reverse of
            // NodeConditionalFloat1, where the link fills A and the constant fills B. With the
            // brightness default, the two values compared are 0.05 and 0.4962514. Its Out drives
            // SetOffCommand on both producers, so this one comparison governs both light paths.
            global::Carbon.Nodes.Conditional.NodeConditionalFloat NodeConditionalFloat2 = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            NodeConditionalFloat2.PrefsGuidID = "Nc814d375a8e14e98bfd00a08d1a08399"; NodeConditionalFloat2.A = 0.05f; NodeConditionalFloat2.Name = "A > B"; NodeConditionalFloat2.Tag = ""; NodeConditionalFloat2.Category = ""; NodeConditionalFloat2.PublicVariable = false; NodeConditionalFloat2.ExportToAndroid = true; NodeConditionalFloat2.ExportToIOS = true; AddNode(NodeConditionalFloat2);
            // Input A is NodeColorToHsb3's B output and input B is BgBrightness17. Out becomes the
            // B channel of NodeColorHSB13.
            global::Carbon.Nodes.Mathf.NodeMultiplyFloat NodeMultiplyFloat5x = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            NodeMultiplyFloat5x.PrefsGuidID = "N40ae19101361484994a89698e9c0da33"; NodeMultiplyFloat5x.Name = "x Mult"; NodeMultiplyFloat5x.Tag = ""; NodeMultiplyFloat5x.Category = ""; NodeMultiplyFloat5x.PublicVariable = false; NodeMultiplyFloat5x.ExportToAndroid = true; NodeMultiplyFloat5x.ExportToIOS = true; AddNode(NodeMultiplyFloat5x);
            // The Lerp/ Mix node takes From from NodePerlinTimeBased90, To from NodeColorToHsb3's
            // S output, and Mix from NodePerlinTimeBased91. Its Out goes through
            // NodeMapFromToRange12 to the S input of NodeColorHSB13.
            global::Carbon.Nodes.Mathf.NodeLerpFloat NodeLerpFloat4 = new global::Carbon.Nodes.Mathf.NodeLerpFloat();
            NodeLerpFloat4.PrefsGuidID = "N388f4d68f2f941f182b297a6cf1c7fac"; NodeLerpFloat4.Name = "Lerp/ Mix"; NodeLerpFloat4.Tag = ""; NodeLerpFloat4.Category = ""; NodeLerpFloat4.PublicVariable = false; NodeLerpFloat4.ExportToAndroid = true; NodeLerpFloat4.ExportToIOS = true; AddNode(NodeLerpFloat4);
            // Frequency 20, Offset 0 and Mult 3, the only Perlin generator with Mult 3.
            // NodePerlinTimeBased92 has the same frequency and offset but Mult 2.
            global::Carbon.Nodes.Generators.NodePerlinTimeBased NodePerlinTimeBased90 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            NodePerlinTimeBased90.PrefsGuidID = "Nb55f5e255a584690aad3402cd8f3b5a3"; NodePerlinTimeBased90.Frequency = 20d; NodePerlinTimeBased90.Offset = 0d; NodePerlinTimeBased90.Mult = 3f; NodePerlinTimeBased90.Repeat = -1; NodePerlinTimeBased90.ClampTo0_1 = true; NodePerlinTimeBased90.RandomOffset = true; NodePerlinTimeBased90.Name = "Perlin Time"; NodePerlinTimeBased90.Tag = ""; NodePerlinTimeBased90.Category = ""; NodePerlinTimeBased90.PublicVariable = false; NodePerlinTimeBased90.ExportToAndroid = true; NodePerlinTimeBased90.ExportToIOS = true; AddNode(NodePerlinTimeBased90);
            // Mix control for NodeLerpFloat4. Its settings are identical to NodePerlinTimeBased93,
            // which plays the same Mix role for NodeLerpFloat5. As separate instances, each keeps
            // its own state.
            global::Carbon.Nodes.Generators.NodePerlinTimeBased NodePerlinTimeBased91 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            NodePerlinTimeBased91.PrefsGuidID = "N4ac2647d2e5b4908a12c48c3bdeb138c"; NodePerlinTimeBased91.Frequency = 12d; NodePerlinTimeBased91.Offset = 777d; NodePerlinTimeBased91.Mult = 2f; NodePerlinTimeBased91.Repeat = -1; NodePerlinTimeBased91.ClampTo0_1 = true; NodePerlinTimeBased91.RandomOffset = true; NodePerlinTimeBased91.Name = "Perlin Time"; NodePerlinTimeBased91.Tag = ""; NodePerlinTimeBased91.Category = ""; NodePerlinTimeBased91.PublicVariable = false; NodePerlinTimeBased91.ExportToAndroid = true; NodePerlinTimeBased91.ExportToIOS = true; AddNode(NodePerlinTimeBased91);
            // From arrives through NodeMapFromToRange11 from Perlin 92, To from NodeInverseFloat2,
            // and Mix from NodePerlinTimeBased93. Out becomes the S input of NodeColorHSB14.
            global::Carbon.Nodes.Mathf.NodeLerpFloat NodeLerpFloat5 = new global::Carbon.Nodes.Mathf.NodeLerpFloat();
            NodeLerpFloat5.PrefsGuidID = "N338fa22a5c194cec9dce74e365c94411"; NodeLerpFloat5.Name = "Lerp/ Mix"; NodeLerpFloat5.Tag = ""; NodeLerpFloat5.Category = ""; NodeLerpFloat5.PublicVariable = false; NodeLerpFloat5.ExportToAndroid = true; NodeLerpFloat5.ExportToIOS = true; AddNode(NodeLerpFloat5);
            // Feeds NodeMapFromToRange11 rather than a lerp input directly.
            global::Carbon.Nodes.Generators.NodePerlinTimeBased NodePerlinTimeBased92 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            NodePerlinTimeBased92.PrefsGuidID = "Nacc11c98d82f4e22b171e4f683d97acc"; NodePerlinTimeBased92.Frequency = 20d; NodePerlinTimeBased92.Offset = 0d; NodePerlinTimeBased92.Mult = 2f; NodePerlinTimeBased92.Repeat = -1; NodePerlinTimeBased92.ClampTo0_1 = true; NodePerlinTimeBased92.RandomOffset = true; NodePerlinTimeBased92.Name = "Perlin Time"; NodePerlinTimeBased92.Tag = ""; NodePerlinTimeBased92.Category = ""; NodePerlinTimeBased92.PublicVariable = false; NodePerlinTimeBased92.ExportToAndroid = true; NodePerlinTimeBased92.ExportToIOS = true; AddNode(NodePerlinTimeBased92);
            // Mix control for NodeLerpFloat5.
            global::Carbon.Nodes.Generators.NodePerlinTimeBased NodePerlinTimeBased93 = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            NodePerlinTimeBased93.PrefsGuidID = "N2615d8fb06264e3fbc246787f99c36a6"; NodePerlinTimeBased93.Frequency = 12d; NodePerlinTimeBased93.Offset = 777d; NodePerlinTimeBased93.Mult = 2f; NodePerlinTimeBased93.Repeat = -1; NodePerlinTimeBased93.ClampTo0_1 = true; NodePerlinTimeBased93.RandomOffset = true; NodePerlinTimeBased93.Name = "Perlin Time"; NodePerlinTimeBased93.Tag = ""; NodePerlinTimeBased93.Category = ""; NodePerlinTimeBased93.PublicVariable = false; NodePerlinTimeBased93.ExportToAndroid = true; NodePerlinTimeBased93.ExportToIOS = true; AddNode(NodePerlinTimeBased93);
            // Maps From 0..1 to To 0.2..1, a To span 0.8 wide. The To range feeding the From input
            // of NodeLerpFloat5 starts at 0.2, where NodeMapFromToRange10's To range starts at 0.
            global::Carbon.Nodes.Mappers.NodeMapFromToRange NodeMapFromToRange11 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            NodeMapFromToRange11.PrefsGuidID = "N4fb2c3eee1334a2a9d6e4bacf1854462"; NodeMapFromToRange11.FromMax = 1f; NodeMapFromToRange11.FromMin = 0f; NodeMapFromToRange11.ToMax = 1f; NodeMapFromToRange11.ToMin = 0.2f; NodeMapFromToRange11.Name = "From 2 Range"; NodeMapFromToRange11.Tag = ""; NodeMapFromToRange11.Category = ""; NodeMapFromToRange11.PublicVariable = false; NodeMapFromToRange11.ExportToAndroid = true; NodeMapFromToRange11.ExportToIOS = true; AddNode(NodeMapFromToRange11);
            // Maps From 0..1 to To 0.7..1, a To span of only 0.3 and the narrowest of the maps. It
            // sits between NodeLerpFloat4 and the S input of NodeColorHSB13.
            global::Carbon.Nodes.Mappers.NodeMapFromToRange NodeMapFromToRange12 = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            NodeMapFromToRange12.PrefsGuidID = "Nd299d9a246064898991bbf54c788a656"; NodeMapFromToRange12.FromMax = 1f; NodeMapFromToRange12.FromMin = 0f; NodeMapFromToRange12.ToMax = 1f; NodeMapFromToRange12.ToMin = 0.7f; NodeMapFromToRange12.Name = "From 2 Range"; NodeMapFromToRange12.Tag = ""; NodeMapFromToRange12.Category = ""; NodeMapFromToRange12.PublicVariable = false; NodeMapFromToRange12.ExportToAndroid = true; NodeMapFromToRange12.ExportToIOS = true; AddNode(NodeMapFromToRange12);
            // The 23 nodes attached to the ticker are the mixer, all ten Perlin generators, the
            // four effects players, the light platform, the three swatches, both HSB color nodes
            // and both light-command producers. Sliders, booleans, pools, multiplies, maps,
            // inverses, conditionals, lerps, gradients and HSB splitters are added with AddNode
            // but not attached. A new Perlin generator or player added to this graph needs its own
            // Attach line here to join that set.
            TimeLoop23.Attach(NodeMixerSolution21);
            TimeLoop23.Attach(NodePerlinTimeBased84);
            TimeLoop23.Attach(NodeSingleShotEffectsPlayer3);
            TimeLoop23.Attach(NodeAutoEffectsPlayer6);
            TimeLoop23.Attach(NodePerlinTimeBased85);
            TimeLoop23.Attach(NodeAutoEffectsPlayer7);
            TimeLoop23.Attach(NodePerlinTimeBased86);
            TimeLoop23.Attach(NodeAutoEffectsPlayer8);
            TimeLoop23.Attach(NodePerlinTimeBased87);
            // Light-side attachments start here, with the platform, swatches, HSB color nodes and
            // producers interleaved in construction order.
            TimeLoop23.Attach(NodeLightPlatform4);
            TimeLoop23.Attach(NodeColorSwatchInteger3);
            TimeLoop23.Attach(NodeLightCommandProducerTime2);
            TimeLoop23.Attach(NodeColorSwatchInteger4);
            TimeLoop23.Attach(NodeColorHSB13);
            TimeLoop23.Attach(NodeColorHSB14);
            TimeLoop23.Attach(NodeColorSwatchInteger5);
            TimeLoop23.Attach(NodeLightCommandProducerTime3);
            // The six light-chain Perlin generators are attached last, in the same order they were
            // constructed.
            TimeLoop23.Attach(NodePerlinTimeBased88);
            TimeLoop23.Attach(NodePerlinTimeBased89);
            TimeLoop23.Attach(NodePerlinTimeBased90);
            TimeLoop23.Attach(NodePerlinTimeBased91);
            TimeLoop23.Attach(NodePerlinTimeBased92);
            TimeLoop23.Attach(NodePerlinTimeBased93);

            //Connections
            OneWayLink OneWayLink96 = new OneWayLink(UserSlider82, "Out", NodeMultiplyFloat1, "A", true, false, false);
            // Each OneWayLink names a source node and output port, then a target node and input
            // port, and every link in this method passes the same three flags: true, false, false.
            // Port names are plain strings, so the compiler does not check them against the nodes.
            OneWayLink OneWayLink97 = new OneWayLink(NodePerlinTimeBased84, "Out", NodeMultiplyFloat1, "B", true, false, false);
            OneWayLink OneWayLink98 = new OneWayLink(NodeMultiplyFloat1, "Out", NodeSingleShotEffectsPlayer3, "Volume", true, false, false);
            // Pool-to-player links pair the pool's Instance port with the player's FxPool port,
            // and all four sound chains use the same pairing.
            OneWayLink OneWayLink99 = new OneWayLink(NodeEffectsPool29, "Instance", NodeSingleShotEffectsPlayer3, "FxPool", true, false, false);
            OneWayLink OneWayLink100 = new OneWayLink(CHICKENS1, "Active", NodeSingleShotEffectsPlayer3, "Active", true, false, false);
            // Crow chain: the slider and Perlin generator feed NodeMultiplyFloat3, whose result
            // passes through NodeMapFromToRange7 to the player's Volume.
            OneWayLink OneWayLink101 = new OneWayLink(UserSlider83, "Out", NodeMultiplyFloat3, "A", true, false, false);
            OneWayLink OneWayLink102 = new OneWayLink(NodePerlinTimeBased85, "Out", NodeMultiplyFloat3, "B", true, false, false);
            OneWayLink OneWayLink103 = new OneWayLink(NodeEffectsPool31, "Instance", NodeAutoEffectsPlayer6, "FxPool", true, false, false);
            // Occurrence sliders connect through their Ref port to IRndProvider, the same port
            // pair the random sliders use on the light producers.
            OneWayLink OneWayLink104 = new OneWayLink(OccurrenceSlider55, "Ref", NodeAutoEffectsPlayer6, "IRndProvider", true, false, false);
            OneWayLink OneWayLink105 = new OneWayLink(CROW, "Active", NodeAutoEffectsPlayer6, "Active", true, false, false);
            OneWayLink OneWayLink106 = new OneWayLink(NodeMultiplyFloat3, "Out", NodeMapFromToRange7, "In", true, false, false);
            OneWayLink OneWayLink107 = new OneWayLink(NodeMapFromToRange7, "Out", NodeAutoEffectsPlayer6, "Volume", true, false, false);
            // Dog chain: here the multiply's Out goes straight to Volume, with no range map.
            OneWayLink OneWayLink108 = new OneWayLink(UserSlider84, "Out", NodeMultiplyFloat4, "A", true, false, false);
            OneWayLink OneWayLink109 = new OneWayLink(NodePerlinTimeBased86, "Out", NodeMultiplyFloat4, "B", true, false, false);
            OneWayLink OneWayLink110 = new OneWayLink(NodeMultiplyFloat4, "Out", NodeAutoEffectsPlayer7, "Volume", true, false, false);
            OneWayLink OneWayLink111 = new OneWayLink(NodeEffectsPool32, "Instance", NodeAutoEffectsPlayer7, "FxPool", true, false, false);
            OneWayLink OneWayLink112 = new OneWayLink(OccurrenceSlider56, "Ref", NodeAutoEffectsPlayer7, "IRndProvider", true, false, false);
            OneWayLink OneWayLink113 = new OneWayLink(DOGS2, "Active", NodeAutoEffectsPlayer7, "Active", true, false, false);
            // Music chain, built like the crow chain with a range map before Volume.
            OneWayLink OneWayLink114 = new OneWayLink(UserSlider85, "Out", NodeMultiplyFloat5, "A", true, false, false);
            OneWayLink OneWayLink115 = new OneWayLink(NodePerlinTimeBased87, "Out", NodeMultiplyFloat5, "B", true, false, false);
            OneWayLink OneWayLink116 = new OneWayLink(NodeEffectsPool33, "Instance", NodeAutoEffectsPlayer8, "FxPool", true, false, false);
            OneWayLink OneWayLink117 = new OneWayLink(OccurrenceSlider57, "Ref", NodeAutoEffectsPlayer8, "IRndProvider", true, false, false);
            OneWayLink OneWayLink118 = new OneWayLink(MUSIC18, "Active", NodeAutoEffectsPlayer8, "Active", true, false, false);
            OneWayLink OneWayLink119 = new OneWayLink(NodeMultiplyFloat5, "Out", NodeMapFromToRange9, "In", true, false, false);
            OneWayLink OneWayLink120 = new OneWayLink(NodeMapFromToRange9, "Out", NodeAutoEffectsPlayer8, "Volume", true, false, false);
            // Light links start here. Both random sliders connect through Ref to a producer's
            // IRndProvider.
            OneWayLink OneWayLink121 = new OneWayLink(SimpleRandomBetween40, "Ref", NodeLightCommandProducerTime2, "IRndProvider", true, false, false);
            OneWayLink OneWayLink122 = new OneWayLink(NodeLightCommandProducerTime2, "OutColor", NodeColorSwatchInteger4, "Color", true, false, false);
            // NodeColorHSB13's Color becomes the Color input of NodeLightCommandProducerTime2, and
            // the line above shows that producer's OutColor on swatch 4.
            OneWayLink OneWayLink123 = new OneWayLink(NodeColorHSB13, "Color", NodeLightCommandProducerTime2, "Color", true, false, false);
            OneWayLink OneWayLink124 = new OneWayLink(NodeColorToHsb3, "H", NodeColorHSB13, "H", true, false, false);
            // SkyColor17 drives Select on NodeGradientRamp2; this is the one path by which a user
            // slider picks the gradient position.
            OneWayLink OneWayLink125 = new OneWayLink(SkyColor17, "Out", NodeGradientRamp2, "Select", true, false, false);
            OneWayLink OneWayLink126 = new OneWayLink(BgBrightness17, "Out", NodeColorHSB14, "B", true, false, false);
            OneWayLink OneWayLink127 = new OneWayLink(NodeGradientRamp2, "Color", NodeColorToHsb4, "Color", true, false, false);
            OneWayLink OneWayLink128 = new OneWayLink(NodeColorToHsb4, "H", NodeColorHSB14, "H", true, false, false);
            // NodeColorHSB14 supplies the Color of NodeLightCommandProducerTime3, whose OutColor
            // goes to swatch 5 two lines below.
            OneWayLink OneWayLink129 = new OneWayLink(NodeColorHSB14, "Color", NodeLightCommandProducerTime3, "Color", true, false, false);
            OneWayLink OneWayLink130 = new OneWayLink(SimpleRandomBetween41, "Ref", NodeLightCommandProducerTime3, "IRndProvider", true, false, false);
            OneWayLink OneWayLink131 = new OneWayLink(NodeLightCommandProducerTime3, "OutColor", NodeColorSwatchInteger5, "Color", true, false, false);
            // ManualSkyColor17 is linked twice: here directly to the Active input of
            // NodeLightCommandProducerTime3, and on the next two lines through NodeInverseFloat1
            // to the Active input of NodeLightCommandProducerTime2.
            OneWayLink OneWayLink132 = new OneWayLink(ManualSkyColor17, "Active", NodeLightCommandProducerTime3, "Active", true, false, false);
            OneWayLink OneWayLink133 = new OneWayLink(ManualSkyColor17, "Active", NodeInverseFloat1, "Input", true, false, false);
            OneWayLink OneWayLink134 = new OneWayLink(NodeInverseFloat1, "Out", NodeLightCommandProducerTime2, "Active", true, false, false);
            // DynamicSkySat17 passes through NodeConditionalFloat1 into input A of
            // NodeMultiplyFloat5d. Perlin 88, through NodeMapFromToRange10, fills input B, and the
            // product reaches NodeInverseFloat2.
            OneWayLink OneWayLink135 = new OneWayLink(DynamicSkySat17, "Active", NodeConditionalFloat1, "A", true, false, false);
            OneWayLink OneWayLink136 = new OneWayLink(NodeConditionalFloat1, "Out", NodeMultiplyFloat5d, "A", true, false, false);
            OneWayLink OneWayLink137 = new OneWayLink(NodeMultiplyFloat5d, "Out", NodeInverseFloat2, "Input", true, false, false);
            OneWayLink OneWayLink138 = new OneWayLink(NodePerlinTimeBased88, "Out", NodeMapFromToRange10, "In", true, false, false);
            OneWayLink OneWayLink139 = new OneWayLink(NodeMapFromToRange10, "Out", NodeMultiplyFloat5d, "B", true, false, false);
            // NodeGradientRamp3's Color output fans out to both the swatch and the HSB splitter,
            // and Perlin 89 selects its position.
            OneWayLink OneWayLink140 = new OneWayLink(NodeGradientRamp3, "Color", NodeColorSwatchInteger3, "Color", true, false, false);
            OneWayLink OneWayLink141 = new OneWayLink(NodeGradientRamp3, "Color", NodeColorToHsb3, "Color", true, false, false);
            OneWayLink OneWayLink142 = new OneWayLink(NodePerlinTimeBased89, "Out", NodeGradientRamp3, "Select", true, false, false);
            // BgBrightness17 enters NodeConditionalFloat2 on input B, and the conditional's Out
            // drives SetOffCommand on both producers.
            OneWayLink OneWayLink143 = new OneWayLink(BgBrightness17, "Out", NodeConditionalFloat2, "B", true, false, false);
            OneWayLink OneWayLink144 = new OneWayLink(NodeConditionalFloat2, "Out", NodeLightCommandProducerTime2, "SetOffCommand", true, false, false);
            OneWayLink OneWayLink145 = new OneWayLink(NodeConditionalFloat2, "Out", NodeLightCommandProducerTime3, "SetOffCommand", true, false, false);
            // NodeMultiplyFloat5x combines BgBrightness17 with the gradient's B output to give
            // NodeColorHSB13 its brightness.
            OneWayLink OneWayLink146 = new OneWayLink(BgBrightness17, "Out", NodeMultiplyFloat5x, "B", true, false, false);
            OneWayLink OneWayLink147 = new OneWayLink(NodeColorToHsb3, "B", NodeMultiplyFloat5x, "A", true, false, false);
            OneWayLink OneWayLink148 = new OneWayLink(NodeMultiplyFloat5x, "Out", NodeColorHSB13, "B", true, false, false);
            // NodeLerpFloat4 takes the gradient's saturation as To and two Perlin generators as
            // From and Mix.
            OneWayLink OneWayLink149 = new OneWayLink(NodeColorToHsb3, "S", NodeLerpFloat4, "To", true, false, false);
            OneWayLink OneWayLink150 = new OneWayLink(NodePerlinTimeBased90, "Out", NodeLerpFloat4, "From", true, false, false);
            OneWayLink OneWayLink151 = new OneWayLink(NodePerlinTimeBased91, "Out", NodeLerpFloat4, "Mix", true, false, false);
            // NodeLerpFloat5 takes the inverse node's result as To and sets NodeColorHSB14's S;
            // its Mix comes from Perlin 93.
            OneWayLink OneWayLink152 = new OneWayLink(NodeInverseFloat2, "Out", NodeLerpFloat5, "To", true, false, false);
            OneWayLink OneWayLink153 = new OneWayLink(NodeLerpFloat5, "Out", NodeColorHSB14, "S", true, false, false);
            OneWayLink OneWayLink154 = new OneWayLink(NodePerlinTimeBased93, "Out", NodeLerpFloat5, "Mix", true, false, false);
            // Perlin 92 is remapped by NodeMapFromToRange11 before it becomes the From input of
            // NodeLerpFloat5.
            OneWayLink OneWayLink155 = new OneWayLink(NodePerlinTimeBased92, "Out", NodeMapFromToRange11, "In", true, false, false);
            OneWayLink OneWayLink156 = new OneWayLink(NodeMapFromToRange11, "Out", NodeLerpFloat5, "From", true, false, false);
            // NodeLerpFloat4's result is remapped by NodeMapFromToRange12 before it becomes the S
            // input of NodeColorHSB13.
            OneWayLink OneWayLink157 = new OneWayLink(NodeLerpFloat4, "Out", NodeMapFromToRange12, "In", true, false, false);
            OneWayLink OneWayLink158 = new OneWayLink(NodeMapFromToRange12, "Out", NodeColorHSB13, "S", true, false, false);

            //Node GUIDs
            TimeLoop23.GuidID = "N2c636925f3ff4842a5e30b7fe6e5727d";
            // Every node added in this method gets a GuidID here, in the same order the nodes were
            // constructed, 66 in all. GuidID is a separate property from the PrefsGuidID set
            // earlier, and each node carries a different value in each.
            NodeMixerSolution21.GuidID = "Nf6146b924a844a7ebc89142a56fd10f0";
            UserSlider82.GuidID = "N6f413c7a18a14a82a0177591627a702e";
            NodePerlinTimeBased84.GuidID = "Nf3fe4e566c134a6ab1a706ffec185019";
            NodeMultiplyFloat1.GuidID = "N902fda2f567348d09a61788942aa67bf";
            NodeEffectsPool29.GuidID = "N4673fffdb24d4396b2f64e26f6c64510";
            CHICKENS1.GuidID = "Ne23143cbffb94a20b8d36e88bd954ec8";
            NodeSingleShotEffectsPlayer3.GuidID = "Nb4dfc63f18bb4b839708f7dba82cf4f7";
            NodeAutoEffectsPlayer6.GuidID = "N5a89bb2e4e5a4fbb95cc0fc1ec44c794";
            UserSlider83.GuidID = "N0b4564aac5f24265bc7a4dac23805844";
            NodePerlinTimeBased85.GuidID = "N84bdc74574c741e8940762a9cc971510";
            NodeMultiplyFloat3.GuidID = "Nb4846e389c7b413aa49f0e0b3093b51e";
            NodeEffectsPool31.GuidID = "N45f5cc84df4c4b809d8a61e4ac7e22af";
            OccurrenceSlider55.GuidID = "N266ed9e22f9d4b4fbcde976b63a69b3e";
            CROW.GuidID = "N8fb05ec2663245f38852d1d37404de9e";
            NodeMapFromToRange7.GuidID = "Ne82665eb295c48d49fc7209ae88a1259";
            NodeAutoEffectsPlayer7.GuidID = "Ndd3aff2e572a4d2ea755731099e80e8b";
            UserSlider84.GuidID = "N9527b0f060b74595b4051da1e15014b0";
            NodePerlinTimeBased86.GuidID = "N0a787b24f89742c486964ed859d4b058";
            NodeMultiplyFloat4.GuidID = "N3a6bd296942243f584d5c4614338fdf3";
            NodeEffectsPool32.GuidID = "Nfd517fcfb6d649e38f7c8c06b458cc47";
            OccurrenceSlider56.GuidID = "Necbfe39bf9a842f7af9e5a34d75b159a";
            DOGS2.GuidID = "Nd9f7932e70614cab9e0bee9f8b026cb5";
            NodeAutoEffectsPlayer8.GuidID = "N5844a545113045ea8617c06a23615ba6";
            UserSlider85.GuidID = "Nc270b0569db847d0aa86c3e4d96bbe4b";
            NodePerlinTimeBased87.GuidID = "Ncd0cf4d4a2994d6f906c5d08b7283547";
            NodeMultiplyFloat5.GuidID = "N93535168d93b40fc81e5e8d3aeb4763e";
            NodeEffectsPool33.GuidID = "Ne784c131475c4dbfa15efcbe4d266927";
            OccurrenceSlider57.GuidID = "N24ed8224db7c4177aa8102682a800842";
            MUSIC18.GuidID = "Nc0e89ab8c3134ab1a1a639f60336908d";
            NodeMapFromToRange9.GuidID = "N3db0245d24e14e3bbe231faaf22e5282";
            NodeLightPlatform4.GuidID = "Nf98fbf1e44624f458ed433cd184dcebe";
            NodeColorSwatchInteger3.GuidID = "N9662a0af4c464a3e8dcbafd0aac21991";
            NodeLightCommandProducerTime2.GuidID = "Nc53459d3bcd247e6badf06b989f8f2e7";
            SimpleRandomBetween40.GuidID = "Nf4dc051bed5747ca9547d6928cf35cd8";
            NodeColorSwatchInteger4.GuidID = "Nc6d5a5de181f4e769fcce5413299c96b";
            NodeColorHSB13.GuidID = "N2caeaf9e6ef6471db61fa5c606b4122f";
            NodeColorToHsb3.GuidID = "N0d36e71d6d714cd18312ddc51f537643";
            BgBrightness17.GuidID = "Nc55e8205495a4080baab7558a5c1cca5";
            SkyColor17.GuidID = "Ne07e902284c34b2282cae03019951a33";
            NodeGradientRamp2.GuidID = "N9aec6cef1b4a4f6487acfa9868629ece";
            NodeColorHSB14.GuidID = "N31ae6d24b8c2474691c58a828b50591f";
            NodeColorToHsb4.GuidID = "Nc9f28764624e4efcbc53fe406a965739";
            SimpleRandomBetween41.GuidID = "Nc7b0290987274203ab5b86f0c29fcd4d";
            NodeColorSwatchInteger5.GuidID = "N1a72e26ba3c548c3a03b32e1da2a2cb3";
            NodeLightCommandProducerTime3.GuidID = "N44bd2d9fb0604b0aa1fa06273d712333";
            ManualSkyColor17.GuidID = "Ncbf60b9da00b467e8077b52c42b6404e";
            NodeInverseFloat1.GuidID = "N67d9ad4916044532a34987553db1a030";
            NodeConditionalFloat1.GuidID = "Nfdfc707f15894b17b459ddbf26a201f5";
            DynamicSkySat17.GuidID = "Nc206d1e0ed2a4f14bfa599c921bc46e4";
            NodePerlinTimeBased88.GuidID = "Nb3e45e4c20224c8c972eb55473f56deb";
            NodeMultiplyFloat5d.GuidID = "N7832023a05e346bb9aff3dcb4d888c95";
            NodeInverseFloat2.GuidID = "N8711fc9d2ba74d20b6e5c1df2003e692";
            NodeMapFromToRange10.GuidID = "N41dfc893ac154c2ca80e3342d79fa64b";
            NodeGradientRamp3.GuidID = "N8673e21975224f9fabc0568a6c80e17c";
            NodePerlinTimeBased89.GuidID = "Na61ebc4a1df44746adb299750cf38534";
            NodeConditionalFloat2.GuidID = "N94bec164eb47499c825ce4fdc88dd078";
            NodeMultiplyFloat5x.GuidID = "N81ccaa61a7eb49098f37a41259a069d4";
            NodeLerpFloat4.GuidID = "N865f9ba8ad5d4ff5a797f39381072910";
            NodePerlinTimeBased90.GuidID = "N423c9949b7664a7c83ade41f7ed8b583";
            NodePerlinTimeBased91.GuidID = "Nc0855a961bd14c04bb52aabb0e400717";
            NodeLerpFloat5.GuidID = "Nfef8557359ea4482a2411ada1fa54b2f";
            NodePerlinTimeBased92.GuidID = "Na4506aca337246f08cde2c500302d372";
            NodePerlinTimeBased93.GuidID = "Na8aa6c9bc69040748bcfaaf30144b940";
            NodeMapFromToRange11.GuidID = "Ne17178a047754c57b39ff2b46052272e";
            NodeMapFromToRange12.GuidID = "Ne254de8eb3c24c5a820dd7c6578c710f";

            //Uipresets
            Uipresets.Data = Newtonsoft.Json.JsonConvert.DeserializeObject<global::Nodes.UIPresets.UIPresetData>("{\n  \"GUID\": \"UI7a8e5e8eb0bd4176a17c7e6568055a46\",\n  \"UIPresets\": [],\n  \"UIPresets_User\": [],\n  \"Controls\": {\n    \"Name\": \"UIControls\",\n    \"NodeBooleanList\": [],\n    \"NodeUserSliderList\": [],\n    \"NodeUserOccurrenceSliderList\": []\n  },\n  \"Version\": 0.0,\n  \"UIPresetNames\": [],\n  \"UIPresetUserNames\": [],\n  \"UIAllPresetNames\": []\n}");
            // Uipresets.Data is replaced with a newly parsed UIPresetData whose preset, name and
            // control lists are all empty and whose Version is 0.0. LoadUserPresetsFromPrefs is
            // then called on that new object, so it has to follow the assignment.
            Uipresets.Data.LoadUserPresetsFromPrefs();

        }
        /// <summary>
        /// The ticker field, public and created at construction; Setup configures it, adds it
        /// first, and routes every Attach call through it.
        /// </summary>
        public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop23 = new global::Carbon.Nodes.Time.NodeTickerLoop();
        /// <summary>
        /// The public control fields begin here: user sliders, booleans, occurrence sliders and
        /// random sliders. Each is created by its initializer before Setup runs and receives all of
        /// its settings in Setup.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider82 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// NodeBoolean fields such as this one each drive the Active input of one sound player.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeBoolean CHICKENS1 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider83 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        /// <summary>
        /// NodeOccurrenceSlider fields connect to a player's IRndProvider through their Ref port.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider55 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean CROW = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider84 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider56 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean DOGS2 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider85 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeOccurrenceSlider OccurrenceSlider57 = new global::Carbon.Nodes.AppControls.NodeOccurrenceSlider();
        public global::Carbon.Nodes.AppControls.NodeBoolean MUSIC18 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        /// <summary>
        /// NodeRandomSlider fields, named SimpleRandomBetween, whose Min and Max are set in Setup.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween40 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
        /// <summary>
        /// BgBrightness17 and SkyColor17 are NodeUserSlider fields like the volume sliders; only
        /// the names, tags, categories and values set in Setup tell them apart.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeUserSlider BgBrightness17 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeUserSlider SkyColor17 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
        public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween41 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
        /// <summary>
        /// ManualSkyColor17 and DynamicSkySat17 are the two NodeBoolean fields that feed the light
        /// paths rather than a sound player.
        /// </summary>
        public global::Carbon.Nodes.AppControls.NodeBoolean ManualSkyColor17 = new global::Carbon.Nodes.AppControls.NodeBoolean();
        public global::Carbon.Nodes.AppControls.NodeBoolean DynamicSkySat17 = new global::Carbon.Nodes.AppControls.NodeBoolean();
    }
}
