/*
 * Defines the node graph for the "Travellers Rest" solution: Prepare fills in its descriptive
 * fields and custom data, and Setup configures, registers and wires five nodes. A boolean node's
 * Active output and a user slider's Out feed the two inputs of a float multiplier, whose Out
 * drives the mixer's MasterVolume input, and the mixer is attached to the ticker loop. The loop,
 * boolean and slider are fields created with the instance, while the mixer and multiplier are
 * locals in Setup, reachable afterwards only through AddNode and the links. UI preset data is
 * parsed last, then user presets are loaded into it.
 */
using Carbon;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Audio;
using Carbon.Nodes.Base;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Mathf;
using Carbon.Nodes.Time;
using Nodes;
using Nodes.JsonConverters;
using Nodes.Nodes.Audio;
using Nodes.UIPresets;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace LorsaLia.Carbon {
    
    
    public class TravellersRest : global::Carbon.Nodes.AppRuntime.NodeGraphBase {

        public override void Prepare()
        {
            // The solution GUID is written through base, while the remaining descriptive fields
            // are set through this.
            base.SOLUTIONGUID = "S814d925376964e86bd9639bfe14b89ad";
            this.Name = "Travellers Rest";
            this.Description = "";
            this.Icon1 = "";
            this.Icon2 = "";
            this.Icon3 = "";
            this.Image1 = "";
            this.Image2 = "";
            this.Image3 = "";
            this.Data1 = "";
            this.Data2 = "";
            // Data3 holds the same string used as the Tag of the mute flag and the volume slider
            // in Setup.
            this.Data3 = "Master volume";
            this.Preload = false;
            // Each call parses the JSON text again, so CustomDataDefault and CustomData receive
            // two separate dictionaries, and later edits to CustomData leave the default
            // unchanged.
            this.CustomDataDefault = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\n  \"BoughtScene\": false,\n  \"IAPProductID\": \"\"\n}", new JsonConverter[] {
                        new Int32Converter()});
            this.CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\n  \"BoughtScene\": false,\n  \"IAPProductID\": \"\"\n}", new JsonConverter[] {
                        new Int32Converter()});
            Index = 34;
            // Matches the five AddNode calls made in Setup.
            NodesCountInSolution = 5;
        }

        public override void Setup()
        {
            // TimeLoop34 is a field built when the instance is constructed, so Setup only
            // configures and registers it; FPS and FrameRate are both set to 20.
            TimeLoop34.PrefsGuidID = "Nc695020443a942408fc8b5f7df85c663";
            TimeLoop34.FPS = 20;
            TimeLoop34.FrameRate = 20;
            TimeLoop34.Name = "Time Loop";
            TimeLoop34.Tag = "";
            TimeLoop34.Category = "";
            TimeLoop34.PublicVariable = true;
            TimeLoop34.ExportToAndroid = true;
            TimeLoop34.ExportToIOS = true;
            AddNode(TimeLoop34);
            // The mixer is a local, unlike the loop, flag and slider fields; once Setup returns,
            // it is held only by the graph and by the link that feeds it.
            Nodes.Nodes.Audio.NodeMixerSolution Main_Mixer34 = new Nodes.Nodes.Audio.NodeMixerSolution();
            Main_Mixer34.PrefsGuidID = "Nd081c4008bf948a7acf926f714fea405";
            Main_Mixer34.FadeTime = 1;
            Main_Mixer34.Active = true;
            Main_Mixer34.FaderVolume = 0F;
            Main_Mixer34.Name = "Main Mixer";
            Main_Mixer34.Tag = "";
            Main_Mixer34.Category = "";
            Main_Mixer34.PublicVariable = false;
            Main_Mixer34.ExportToAndroid = true;
            Main_Mixer34.ExportToIOS = true;
            AddNode(Main_Mixer34);
            // Active, ActiveDefaultValue and SaveToUserPrefs are all true, and PublicVariable is
            // true, unlike the mixer and multiplier.
            MuteAll13.PrefsGuidID = "Nfc8586da8ef445359a9086b2e4f0691b";
            MuteAll13.Active = true;
            MuteAll13.ActiveDefaultValue = true;
            MuteAll13.SaveToUserPrefs = true;
            MuteAll13.Name = "muteAll";
            MuteAll13.Tag = "Master volume";
            MuteAll13.Category = "";
            MuteAll13.PublicVariable = true;
            MuteAll13.ExportToAndroid = true;
            MuteAll13.ExportToIOS = true;
            AddNode(MuteAll13);
            // Mult, UserValue and DefaultStartValue all start at 1, Mute is off, and the value is
            // saved to user prefs.
            MasterVolume13.PrefsGuidID = "N8499daa95cfc4cac83ad1f030c461e68";
            MasterVolume13.Mult = 1F;
            MasterVolume13.Mute = false;
            MasterVolume13.UserValue = 1F;
            MasterVolume13.DefaultStartValue = 1F;
            MasterVolume13.SaveToUserPrefs = true;
            MasterVolume13.CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\n  \"Icon\": \"mastervolume.png\"\n}", new JsonConverter[] {
                        new Int32Converter()});
            MasterVolume13.Name = "MasterVolume";
            MasterVolume13.Tag = "Master volume";
            MasterVolume13.Category = "Volume";
            MasterVolume13.PublicVariable = true;
            MasterVolume13.ExportToAndroid = true;
            MasterVolume13.ExportToIOS = true;
            AddNode(MasterVolume13);
            global::Carbon.Nodes.Mathf.NodeMultiplyFloat x_Mult24 = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            x_Mult24.PrefsGuidID = "N64945be1f8a54898b76c1a62b88e8fce";
            x_Mult24.Name = "x Mult";
            x_Mult24.Tag = "";
            x_Mult24.Category = "";
            x_Mult24.PublicVariable = false;
            x_Mult24.ExportToAndroid = true;
            x_Mult24.ExportToIOS = true;
            AddNode(x_Mult24);
            // The mixer is attached to the loop only after all five nodes have been added to the
            // graph.
            TimeLoop34.Attach(Main_Mixer34);
            // Input A of the multiplier comes from the mute flag's Active output and input B from
            // the slider's Out, so the mixer's MasterVolume receives their product; every link
            // passes the same three trailing flags.
            global::Carbon.Nodes.Connectors.OneWayLink OneWayLink118 = new global::Carbon.Nodes.Connectors.OneWayLink(MuteAll13, "Active", x_Mult24, "A", true, false, false);
            global::Carbon.Nodes.Connectors.OneWayLink OneWayLink119 = new global::Carbon.Nodes.Connectors.OneWayLink(MasterVolume13, "Out", x_Mult24, "B", true, false, false);
            global::Carbon.Nodes.Connectors.OneWayLink OneWayLink120 = new global::Carbon.Nodes.Connectors.OneWayLink(x_Mult24, "Out", Main_Mixer34, "MasterVolume", true, false, false);
            // These GuidID values are assigned after wiring and differ from the PrefsGuidID each
            // node received earlier.
            TimeLoop34.GuidID = "N21ee7ea200cf4807b374a76e4925a444";
            Main_Mixer34.GuidID = "N7835c1d21d364201a36b356f9836ae13";
            MuteAll13.GuidID = "N216bfdbe4ddf4cdd958c2f7ab2e441ce";
            MasterVolume13.GuidID = "N92bd01c54a4a4dafb866590954fb1919";
            x_Mult24.GuidID = "N47d359e9e53448d8b897222898e85328";
            // The preset data must be parsed and stored before LoadUserPresetsFromPrefs, because
            // that method is called on the resulting Data object.
            Uipresets.Data = JsonConvert.DeserializeObject<Nodes.UIPresets.UIPresetData>("{\n  \"GUID\": \"UIffc8ece156c34da99735443aa2728b07\",\n  \"UIPresets\": [],\n  \"UIPresets_User\": [],\n  \"Controls\": {\n    \"Name\": \"UIControls\",\n    \"NodeBooleanList\": [\n      {\n        \"PGuid\": \"N028ad6c5433444138ea00dd7d8c297d9\",\n        \"Value\": false,\n        \"UserPreset\": false\n      }\n    ],\n    \"NodeUserSliderList\": [\n      {\n        \"PGuid\": \"N6d82d4dd1f394e708ef140e234eba626\",\n        \"Value\": 0.0,\n        \"UserPreset\": false\n      }\n    ],\n    \"NodeUserOccurrenceSliderList\": []\n  },\n  \"Version\": 0.0,\n  \"UIPresetNames\": [],\n  \"UIPresetUserNames\": [],\n  \"UIAllPresetNames\": []\n}");
            Uipresets.Data.LoadUserPresetsFromPrefs();
        }

        /// <summary>
        /// Field initializers create the three public nodes with the instance, so Setup can
        /// configure and register them without constructing them.
        /// </summary>
        public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop34 = new global::Carbon.Nodes.Time.NodeTickerLoop();

        public global::Carbon.Nodes.AppControls.NodeBoolean MuteAll13 = new global::Carbon.Nodes.AppControls.NodeBoolean();

        public global::Carbon.Nodes.AppControls.NodeUserSlider MasterVolume13 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
    }
}
