/*
 * Builds the River node graph in Setup. It fills in the solution's metadata and configures a
 * ticker loop, a mixer, mute and volume controls, an inverse and a multiply node, an ownership
 * flag and a light platform, registering each with AddNode. The loop drives the mixer and the
 * light platform through Attach, while one-way links carry the mute flag and the master volume
 * into the mixer. Four nodes are fields created at construction and only configured here; the
 * other four are locals that stay reachable only through the graph. Node GuidIDs and UI preset
 * data are set last.
 */
using Carbon.Nodes;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Audio;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Light;
using Carbon.Nodes.Mathf;
using Carbon.Nodes.Time;
using MelnoVex.LibPortable.LightCommands;
using Nodes;
using Nodes.JsonConverters;
using Nodes.UIPresets;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace LorsaLia.Carbon
{

    /// <summary>
    /// River is a single non-partial class, with its node fields and Setup kept together.
    /// </summary>
    public class River:NodeGraphBase
    {

        /// <summary>
        /// Until Setup runs, the four field nodes keep their constructed defaults and none of them
        /// is added, attached or linked. Calling it again builds a fresh mixer, inverse, multiply
        /// and light platform and repeats AddNode on the same field nodes.
        /// </summary>
        public override void Setup()
        {
            #region Solution Properties

            SOLUTIONGUID = "Sb50a157bebed4f8b851295e6e2070f19";
            Name = "River";
            Description = "";
            Icon1 = "image_river.jpg";
            Icon2 = "";
            Icon3 = "";
            Image1 = "image_river.jpg";
            Image2 = "image_river.jpg";
            Image3 = "";
            Data1 = "#5a7973";
            Data2 = "#5a7973";
            Data3 = "";
            // Default and current custom data are parsed from identical JSON with BoughtScene and
            // IAPProductID keys. The two calls produce two separate dictionaries, so editing
            // CustomData leaves CustomDataDefault unchanged.
            CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\n  \"BoughtScene\": false,\n  \"IAPProductID\": \"\"\n}", new Int32Converter());
            CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\n  \"BoughtScene\": false,\n  \"IAPProductID\": \"\"\n}", new Int32Converter());

            Index = 19;

            #endregion

            #region Main Objects

            // Each node gets a PrefsGuidID here and a different GuidID near the end of Setup.
            TimeLoop20.PrefsGuidID = "Nc77280e9f9e341acaddc774fca23dc7e";
            // FPS and FrameRate are both 20; the mixer and light platform attached below are the
            // nodes this loop drives.
            TimeLoop20.FPS = 20;
            TimeLoop20.FrameRate = 20;
            TimeLoop20.Name = "Time Loop";
            TimeLoop20.Tag = "";
            TimeLoop20.Category = "";
            TimeLoop20.PublicVariable = true;
            TimeLoop20.ExportToAndroid = true;
            TimeLoop20.ExportToIOS = true;
            AddNode(TimeLoop20);

            // Nodes created as locals, unlike the field nodes, can be reached after Setup only
            // through AddNode and the attachments and links made below.
            var MainMixer19 = new Nodes.Nodes.Audio.NodeMixerSolution();
            MainMixer19.PrefsGuidID = "N534b954be409447ba6771345ceed901c";
            MainMixer19.FadeTime = 1;
            MainMixer19.Active = true;
            // FaderVolume starts at 0 with Active true and FadeTime 1. The level set by the user
            // reaches the mixer separately, through its MasterVolume input fed by the multiply
            // node.
            MainMixer19.FaderVolume = 0f;
            MainMixer19.Name = "Main Mixer";
            MainMixer19.Tag = "";
            MainMixer19.Category = "";
            MainMixer19.PublicVariable = false;
            MainMixer19.ExportToAndroid = true;
            MainMixer19.ExportToIOS = true;
            AddNode(MainMixer19);

            MuteAll18.PrefsGuidID = "Ne215bed4cc6144b7843313fb6645154d";
            MuteAll18.Active = false;
            MuteAll18.ActiveDefaultValue = false;
            MuteAll18.SaveToUserPrefs = true;
            MuteAll18.Name = "muteAll";
            MuteAll18.Tag = "";
            MuteAll18.Category = "";
            MuteAll18.PublicVariable = true;
            MuteAll18.ExportToAndroid = true;
            MuteAll18.ExportToIOS = true;
            AddNode(MuteAll18);

            // Mult, UserValue and DefaultStartValue are all 1. If the inverse yields 1 while mute
            // is off, the multiply node passes 1 × 1 = 1 to the mixer.
            MasterVolume18.PrefsGuidID = "Nf3ebf076fbd64106b65f1c88a4e8f328";
            MasterVolume18.Mult = 1f;
            MasterVolume18.Mute = false;
            MasterVolume18.UserValue = 1f;
            MasterVolume18.DefaultStartValue = 1f;
            MasterVolume18.SaveToUserPrefs = true;
            MasterVolume18.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Int32Converter());
            MasterVolume18.Name = "MasterVolume";
            MasterVolume18.Tag = "";
            MasterVolume18.Category = "";
            MasterVolume18.PublicVariable = true;
            MasterVolume18.ExportToAndroid = true;
            MasterVolume18.ExportToIOS = true;
            AddNode(MasterVolume18);

            var InverseFloat17 = new NodeInverseFloat();
            InverseFloat17.PrefsGuidID = "N2e275faa3fde4d44b2010da15e832758";
            InverseFloat17.Name = "Inverse 1-input";
            InverseFloat17.Tag = "";
            InverseFloat17.Category = "";
            InverseFloat17.PublicVariable = false;
            InverseFloat17.ExportToAndroid = true;
            InverseFloat17.ExportToIOS = true;
            AddNode(InverseFloat17);

            var MultiplyFloat20 = new NodeMultiplyFloat();
            MultiplyFloat20.PrefsGuidID = "N7c3013fe445b48898019a142ca2a57cf";
            MultiplyFloat20.Name = "x Mult";
            MultiplyFloat20.Tag = "";
            MultiplyFloat20.Category = "";
            MultiplyFloat20.PublicVariable = false;
            MultiplyFloat20.ExportToAndroid = true;
            MultiplyFloat20.ExportToIOS = true;
            AddNode(MultiplyFloat20);

            // UserOwnsScene18 defaults to true and is saved to user prefs and added to the graph,
            // but no attachment or link in this Setup reads it.
            UserOwnsScene18.PrefsGuidID = "N1b20cb1b0a234e06ad33f43b417e9d53";
            UserOwnsScene18.Active = true;
            UserOwnsScene18.ActiveDefaultValue = true;
            UserOwnsScene18.SaveToUserPrefs = true;
            UserOwnsScene18.Name = "UserOwnsScene";
            UserOwnsScene18.Tag = "";
            UserOwnsScene18.Category = "";
            UserOwnsScene18.PublicVariable = true;
            UserOwnsScene18.ExportToAndroid = true;
            UserOwnsScene18.ExportToIOS = true;
            AddNode(UserOwnsScene18);

            var NodeLightPlatform14 = new NodeLightPlatform();
            NodeLightPlatform14.PrefsGuidID = "N3f9f811a733745a192dcce79361e310a";
            // OnlyAllowLastPlayingSolution is true, and Platform selects the Hue API from
            // LightCmdFactory.
            NodeLightPlatform14.OnlyAllowLastPlayingSolution = true;
            NodeLightPlatform14.Platform = LightCmdFactory.ApiPlatform.Hue;
            NodeLightPlatform14.Name = "Light Platform";
            NodeLightPlatform14.Tag = "";
            NodeLightPlatform14.Category = "";
            NodeLightPlatform14.PublicVariable = false;
            NodeLightPlatform14.ExportToAndroid = true;
            NodeLightPlatform14.ExportToIOS = true;
            AddNode(NodeLightPlatform14);

            #endregion

            #region Connections

            // Only the mixer and the light platform are attached to the loop; the math and control
            // nodes take part through the one-way links below.
            TimeLoop20.Attach(MainMixer19);
            TimeLoop20.Attach(NodeLightPlatform14);

            // Each OneWayLink takes a source node and port name, a target node and port name, then
            // three flags. The chain runs MuteAll18.Active into the inverse, the inverse's Out
            // into multiply A, MasterVolume18's Out into multiply B, and the product into the
            // mixer's MasterVolume. Because the mute term is a factor, an inverse output of 0
            // gives 0 × 0.8 = 0 for a volume of 0.8, silencing the mixer whatever the volume.
            var MuteAll18_OneWayLink1 = new OneWayLink(MuteAll18, "Active", InverseFloat17, "Input", true, false, false);
            var MasterVolume18_OneWayLink3 = new OneWayLink(MasterVolume18, "Out", MultiplyFloat20, "B", true, false, false);
            var InverseFloat17_OneWayLink5 = new OneWayLink(InverseFloat17, "Out", MultiplyFloat20, "A", true, false, false);
            var MultiplyFloat20_OneWayLink7 = new OneWayLink(MultiplyFloat20, "Out", MainMixer19, "MasterVolume", true, false, false);

            #endregion


            #region Set Guids

            // GuidIDs are assigned only after every node has been added, attached and linked.
            TimeLoop20.GuidID = "N014857d0c9574ed5acbf18028211cf9a";
            MainMixer19.GuidID = "N118f4196f7254cee8e7a631995eb4a0e";
            MuteAll18.GuidID = "N361ad3739a994ade969d70f6a4fa3494";
            MasterVolume18.GuidID = "N5470b8e13eac42e2845ad44ee7bf8171";
            InverseFloat17.GuidID = "N2b58b12ae07b4440b4f427bdf50ab91d";
            MultiplyFloat20.GuidID = "N3514dc90ddfb4a1698fa8f00abf261b2";
            UserOwnsScene18.GuidID = "N07dad9e9f5994078abc6bd1ab3dadf89";
            NodeLightPlatform14.GuidID = "N6d2da8086f124d688c8379b6eef88a1b";
            #endregion

            #region UIPresets

            // Preset data starts with empty preset lists, empty name lists, empty control lists
            // and version 0.0.
            Uipresets.Data = JsonConvert.DeserializeObject<UIPresetData>("{\n  \"GUID\": \"UIdd399513b357459781344d22edaa9c79\",\n  \"UIPresets\": [],\n  \"UIPresets_User\": [],\n  \"Controls\": {\n    \"Name\": \"UIControls\",\n    \"NodeBooleanList\": [],\n    \"NodeUserSliderList\": [],\n    \"NodeUserOccurrenceSliderList\": []\n  },\n  \"Version\": 0.0,\n  \"UIPresetNames\": [],\n  \"UIPresetUserNames\": [],\n  \"UIAllPresetNames\": []\n}");
            // This is called on the Data object assigned just above, so it has to follow that
            // deserialization; user presets from prefs are loaded into that freshly parsed object.
            Uipresets.Data.LoadUserPresetsFromPrefs();

            #endregion

        }

        #region Main Objects

        /// <summary>
        /// These four nodes are fields built when River is constructed, so Setup configures
        /// existing instances instead of creating them.
        /// </summary>
        public NodeTickerLoop TimeLoop20 = new NodeTickerLoop();
        public NodeBoolean MuteAll18 = new NodeBoolean();
        public NodeUserSlider MasterVolume18 = new NodeUserSlider();
        public NodeBoolean UserOwnsScene18 = new NodeBoolean();
        #endregion

    }


}
