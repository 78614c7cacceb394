/*
 * Builds, in a single Setup call, a graph of audio, noise, math and color nodes, then loads UI
 * preset data that refers to its user controls. Setup first sets each node's properties and hands
 * it to AddNode. It then attaches 37 nodes to the TimeLoop21 member and connects output ports to
 * input ports with OneWayLink objects. Each node then gets a GuidID, and the preset JSON is
 * deserialized last. The audio layers repeat one volume pattern: a Variation value scales a Perlin
 * node, whose output is remapped, combined with a user slider, clamped and multiplied before it
 * reaches a player's Volume port. Colors come from gradients and HSB nodes, merged by two color
 * switches into a light command producer.
 */
using System;
using Intent = Android.Content.Intent;
using Android.Content;
using Android.Util;
using System.Collections.Generic;
using Android.OS;
using Android.App;
using Android.Widget;
using Android.Runtime;
using Android.Views;
using System.Runtime;
using MelnoVex.LibPortable.LightCommands;
using Color = Android.Graphics.Color;

namespace LorsaLia.Carbon {
    using global::Carbon.Nodes.Nodes.Effects;
    using global::Carbon.Nodes.Connectors;
    using global::Carbon.Nodes.Conditional;
    using global::Carbon.Nodes.Color;
    using global::Carbon.Nodes.Generators;
    using global::Carbon.Nodes.Audio;
    using global::Carbon.Nodes.Mappers;
    using global::Carbon.Nodes.Events;
    using global::Carbon.Nodes.Mathf;
    using global::Carbon.Nodes.Visualize;
    using global::Carbon.Nodes.Light;
    using global::Carbon.Nodes.Nodes.Visualize;
    using global::Nodes.Nodes.Easing;
    using global::Nodes.Nodes.Audio;

    public partial class DesertedDesert : global::Carbon.Nodes.AppRuntime.NodeGraphBase {


        /// <summary>
        /// Runs in a fixed order: node configuration, then Attach calls and links, then GuidID
        /// assignment, then presets. The links name local variables such as b and e, so they must
        /// stay below the lines that construct those locals. Uipresets.Data must be assigned before
        /// LoadUserPresetsFromPrefs is called on it. Members such as TimeLoop21, UserSlider57 and
        /// SANDSTORM are only configured here, not constructed, so their instances must already
        /// exist when Setup starts.
        /// </summary>
        public override void Setup() {
            #region nodes
            // PrefsGuidID is the string the preset JSON at the end of Setup uses as PGuid. For
            // every toggle and slider listed there, the two strings must stay identical or the
            // preset entry matches no node. TimeLoop21's own value does not occur in that JSON, so
            // presets never touch the loop.
            TimeLoop21.PrefsGuidID = "Na9cd6a33f9c1435eb19d911cae9c6de9";
            // FPS and FrameRate are both set to 20. Read as frames per second, one frame spans
            // 1000 / 20 = 50 ms. The 37 nodes passed to Attach further down are the ones hung on
            // this loop; the range maps, adders, clamps, multipliers, lerps and sliders are not
            // among them.
            TimeLoop21.FPS = 20;
            TimeLoop21.FrameRate = 20;
            TimeLoop21.Name = "Time Loop";
            TimeLoop21.Tag = "";
            TimeLoop21.Category = "";
            TimeLoop21.PublicVariable = true;
            // ExportToAndroid and ExportToIOS are true on every node configured in Setup.
            // PublicVariable is true on the members configured here, such as the loop, toggles,
            // sliders and Variation values, and false on every local node created with new.
            TimeLoop21.ExportToAndroid = true;
            TimeLoop21.ExportToIOS = true;
            // AddNode follows directly after each node's properties are set, and every node is
            // added before any Attach or OneWayLink refers to it.
            AddNode(TimeLoop21);
            UserOwnsScene20.PrefsGuidID = "N684fd31c01fb4c07b5e3ea5b35787245";
            UserOwnsScene20.Active = false;
            UserOwnsScene20.ActiveDefaultValue = false;
            UserOwnsScene20.SaveToUserPrefs = true;
            UserOwnsScene20.Name = "UserOwnsScene";
            UserOwnsScene20.Tag = "";
            UserOwnsScene20.Category = "";
            UserOwnsScene20.PublicVariable = true;
            UserOwnsScene20.ExportToAndroid = true;
            UserOwnsScene20.ExportToIOS = true;
            AddNode(UserOwnsScene20);
            // Auto player for the music pool. Its inputs are all filled by links further down:
            // FxPool comes from e, Volume from UserSlider57, IRndProvider from
            // OccurrenceSlider53's Ref output and Active from MUSIC19. OverlapAllowed is false
            // here, while the snake and sand auto players set it true.
            NodeAutoEffectsPlayer b = new NodeAutoEffectsPlayer();
            b.PrefsGuidID = "Nd68b24061b02426d9f60fe029ed991b4";
            b.MixerVolume = 1f;
            b.FadeTime = 0;
            b.OverlapAllowed = false;
            // PlayOffset is -2000 only on this player; the other three auto players set 0.
            // Priority and CurrentlyPlaying start at 0, as on every effects player in Setup.
            b.PlayOffset = -2000;
            b.Panning = 0f;
            b.BriFxMult = 1f;
            b.OverrideColor = -1;
            b.AllowOverrideColor = true;
            b.OverrideOnState = true;
            // StopImmediatelyWhenDeactivated is set because Active is not a constant here: the
            // link from MUSIC19 drives it, and the Sandstorm and Sinister presets store false for
            // that toggle.
            b.StopImmediatelyWhenDeactivated = true;
            b.Priority = 0;
            b.CurrentlyPlaying = 0;
            b.ModulateLevelsWithVolume = false;
            b.Name = "Fx AutoPlayer";
            b.Tag = "Music";
            b.Category = "";
            b.PublicVariable = false;
            b.ExportToAndroid = true;
            b.ExportToIOS = true;
            AddNode(b);
            // Music volume slider, linked straight to b's Volume with no noise stage in between.
            // UserValue and DefaultStartValue are equal, and all three presets and Controls store
            // the same 0.4068287, so no preset moves it away from its start value.
            UserSlider57.PrefsGuidID = "Nf17ebe92d1b348d998a3074048514eb1";
            UserSlider57.Mult = 1f;
            UserSlider57.Mute = false;
            UserSlider57.UserValue = 0.4068287f;
            UserSlider57.DefaultStartValue = 0.4068287f;
            UserSlider57.SaveToUserPrefs = true;
            // The Newtonsoft call builds a new Dictionary<string,object> for each slider from a
            // one-key object holding Icon. The Variation and color sliders pass "{}", which yields
            // an empty dictionary rather than null.
            UserSlider57.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"Icon\":\"music.png\"}", new Nodes.JsonConverters.Int32Converter());
            UserSlider57.Name = "User Slider";
            UserSlider57.Tag = "Music";
            UserSlider57.Category = "Volume";
            UserSlider57.PublicVariable = true;
            UserSlider57.ExportToAndroid = true;
            UserSlider57.ExportToIOS = true;
            AddNode(UserSlider57);
            // Pool of four music entries, linked as FxPool into b. ProvideRandom is true and each
            // entry has Weight 1, so no entry carries more weight than another.
            NodeEffectsPool e = new NodeEffectsPool();
            e.PrefsGuidID = "Nf4c9777ab5e4416a935a6a981818cb14";
            // In all four entries VolumeStartMin equals VolumeStartMax at 1.0 and PanStartMin
            // equals PanStartMax at 0.0, so each start range collapses to one value. fxFileData
            // holds an empty Keys list and FxFilePath is empty in every entry.
            e.FxList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[{\"ResourceName\":\"music98\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music98.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music95\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music95.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music88\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music88.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music89\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music89.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}}]");
            e.ProvideRandom = true;
            e.Name = "FxPool";
            e.Tag = "";
            e.Category = "";
            e.PublicVariable = false;
            e.ExportToAndroid = true;
            e.ExportToIOS = true;
            AddNode(e);
            // Occurrence source linked into b's IRndProvider. All four bounds, MinMin, MinMax,
            // MaxMin and MaxMax, are 1, while the other occurrence sliders span values such as 20
            // to 80. Its PrefsGuidID appears in no preset list, so presets carry no Pos for it.
            OccurrenceSlider53.PrefsGuidID = "Nc7471b9a16ac41b391754afc23160405";
            OccurrenceSlider53.Pos = 0.3019226f;
            OccurrenceSlider53.DefaultPosition = 0.3019226f;
            OccurrenceSlider53.MinMin = 1f;
            OccurrenceSlider53.MinMax = 1f;
            OccurrenceSlider53.MaxMin = 1f;
            OccurrenceSlider53.MaxMax = 1f;
            OccurrenceSlider53.SaveToUserPrefs = true;
            OccurrenceSlider53.Name = "Occurrence Slider";
            OccurrenceSlider53.Tag = "";
            OccurrenceSlider53.Category = "";
            OccurrenceSlider53.PublicVariable = true;
            OccurrenceSlider53.ExportToAndroid = true;
            OccurrenceSlider53.ExportToIOS = true;
            AddNode(OccurrenceSlider53);
            // Music toggle, linked from its Active output to b's Active input. Default and
            // Controls store true for it; Sandstorm and Sinister store false.
            MUSIC19.PrefsGuidID = "N8414e30ff8fc44bba75b56a1e5fbd334";
            MUSIC19.Active = true;
            MUSIC19.ActiveDefaultValue = true;
            MUSIC19.SaveToUserPrefs = true;
            MUSIC19.Name = "MUSIC";
            MUSIC19.Tag = "Music";
            MUSIC19.Category = "";
            MUSIC19.PublicVariable = true;
            MUSIC19.ExportToAndroid = true;
            MUSIC19.ExportToIOS = true;
            AddNode(MUSIC19);
            // Background volume slider. Its Out feeds two inputs of the background chain: B of the
            // adder t, next to the remapped noise, and B of the conditional x, whose OutR scales
            // y. The presets store 0.41801697, the longer float text of the 0.418017 set here.
            UserSlider58.PrefsGuidID = "Nbce5db7759c54550acfba0871dd02423";
            UserSlider58.Mult = 1f;
            UserSlider58.Mute = false;
            UserSlider58.UserValue = 0.418017f;
            UserSlider58.DefaultStartValue = 0.418017f;
            UserSlider58.SaveToUserPrefs = true;
            UserSlider58.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"Icon\":\"achtergrond.png\"}", new Nodes.JsonConverters.Int32Converter());
            UserSlider58.Name = "User Slider";
            UserSlider58.Tag = "Background";
            UserSlider58.Category = "Volume";
            UserSlider58.PublicVariable = true;
            UserSlider58.ExportToAndroid = true;
            UserSlider58.ExportToIOS = true;
            AddNode(UserSlider58);
            // Background toggle, linked to up's Active. Default, Sinister and Controls store true;
            // only Sandstorm stores false.
            BACKGROUND9.PrefsGuidID = "N647396cda698405bbbbe13ea953fafd8";
            BACKGROUND9.Active = true;
            BACKGROUND9.ActiveDefaultValue = true;
            BACKGROUND9.SaveToUserPrefs = true;
            BACKGROUND9.Name = "BACKGROUND";
            BACKGROUND9.Tag = "Background";
            BACKGROUND9.Category = "";
            BACKGROUND9.PublicVariable = true;
            BACKGROUND9.ExportToAndroid = true;
            BACKGROUND9.ExportToIOS = true;
            AddNode(BACKGROUND9);
            // Range node for background panning: m's Out enters In and Out goes to up's Panning.
            // The To span, -1 to 1, is twice the From span, 0 to 1, and centred on zero. Read as a
            // linear remap, a noise value of 0.25 becomes -0.5 and 0.75 becomes 0.5.
            NodeMapFromToRange l = new NodeMapFromToRange();
            l.PrefsGuidID = "N1691c510f80c478f9f492382404b701d";
            l.FromMax = 1f;
            l.FromMin = 0f;
            l.ToMax = 1f;
            l.ToMin = -1f;
            l.Name = "From 2 Range";
            l.Tag = "";
            l.Category = "";
            l.PublicVariable = false;
            l.ExportToAndroid = true;
            l.ExportToIOS = true;
            AddNode(l);
            // Perlin source for background panning with Frequency 5 and Mult 1. RandomOffset is
            // true alongside a fixed Offset of 36797; the fifteen Perlin nodes in Setup all use
            // different Offset values.
            NodePerlinTimeBased m = new NodePerlinTimeBased();
            m.PrefsGuidID = "N8b7fa62e4638466590918eefa3952703";
            m.Frequency = 5d;
            m.Offset = 36797d;
            m.Mult = 1f;
            m.Repeat = -1;
            m.ClampTo0_1 = false;
            m.RandomOffset = true;
            m.Name = "Perlin Time";
            m.Tag = "";
            m.Category = "";
            m.PublicVariable = false;
            m.ExportToAndroid = true;
            m.ExportToIOS = true;
            AddNode(m);
            // Variation amount for background volume noise; its Out is linked to p's Mult. It
            // saves to prefs, but its PrefsGuidID is not in any preset list, so no preset carries
            // a value for it.
            Variation240.PrefsGuidID = "N1d4d3eede65549b7b8e456e8687ef70f";
            Variation240.Mult = 1f;
            Variation240.Mute = false;
            Variation240.UserValue = 0.2199235f;
            Variation240.DefaultStartValue = 0.2199235f;
            Variation240.SaveToUserPrefs = true;
            Variation240.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{}", new Nodes.JsonConverters.Int32Converter());
            Variation240.Name = "Variation";
            Variation240.Tag = "";
            Variation240.Category = "";
            Variation240.PublicVariable = true;
            Variation240.ExportToAndroid = true;
            Variation240.ExportToIOS = true;
            AddNode(Variation240);
            // Perlin source for background volume, Frequency 23. Mult is not assigned because
            // Variation240's link writes it. None of the seven Perlin nodes fed by a Variation
            // member sets Mult here.
            NodePerlinTimeBased p = new NodePerlinTimeBased();
            p.PrefsGuidID = "N10a639737f174e86a8458610b41a38b5";
            p.Frequency = 23d;
            p.Offset = 27631d;
            p.Repeat = -1;
            p.ClampTo0_1 = false;
            p.RandomOffset = true;
            p.Name = "Perlin Time";
            p.Tag = "";
            p.Category = "";
            p.PublicVariable = false;
            p.ExportToAndroid = true;
            p.ExportToIOS = true;
            AddNode(p);
            // Same 0..1 to -1..1 settings as l, placed between p and t. Because the To range
            // includes negatives, the value added to UserSlider58 in t can lower the sum as well
            // as raise it.
            NodeMapFromToRange s = new NodeMapFromToRange();
            s.PrefsGuidID = "N3c52b8bcc3cd489981fcc1d6932ee132";
            s.FromMax = 1f;
            s.FromMin = 0f;
            s.ToMax = 1f;
            s.ToMin = -1f;
            s.Name = "From 2 Range";
            s.Tag = "";
            s.Category = "";
            s.PublicVariable = false;
            s.ExportToAndroid = true;
            s.ExportToIOS = true;
            AddNode(s);
            // Takes the remapped noise on A and UserSlider58 on B, with neither input assigned
            // here because links fill both. Taken as a sum: slider 0.418017 plus noise 0.5 gives
            // 0.918017, and plus -0.7 gives -0.281983.
            NodeAddFloat t = new NodeAddFloat();
            t.PrefsGuidID = "Nf37b5c7d691e4682b2ac5c968091443b";
            t.Name = "VolinB";
            t.Tag = "";
            t.Category = "";
            t.PublicVariable = false;
            t.ExportToAndroid = true;
            t.ExportToIOS = true;
            AddNode(t);
            // Bounds t's result to ClampMin 0 and ClampMax 1 before y. Of the two sums traced at
            // t, 0.918017 passes unchanged and -0.281983 becomes 0. Every volume chain in Setup
            // uses a clamp with these same bounds.
            NodeClampFloat v = new NodeClampFloat();
            v.PrefsGuidID = "Nc666e1b6eec446ce803adafdf3a63139";
            v.ClampMax = 1f;
            v.ClampMin = 0f;
            v.Name = "= Clamp";
            v.Tag = "";
            v.Category = "";
            v.PublicVariable = false;
            v.ExportToAndroid = true;
            v.ExportToIOS = true;
            AddNode(v);
            // Conditional node with A fixed at 0.01 and B linked from UserSlider58. Its OutR port,
            // not Out, feeds y's B. The other six volume chains repeat this node with the same A
            // of 0.01, each reading its own layer's slider on B.
            NodeConditionalFloat x = new NodeConditionalFloat();
            x.PrefsGuidID = "N296d8d4b32684c97921e27f11f28a35b";
            x.A = 0.01f;
            x.Name = "VolinB";
            x.Tag = "";
            x.Category = "";
            x.PublicVariable = false;
            x.ExportToAndroid = true;
            x.ExportToIOS = true;
            AddNode(x);
            // Last stage of the background volume chain: A is v's clamped value and B is x's OutR.
            // Out is linked to up's Volume. The full path is Variation240 → p → s → t (with
            // UserSlider58) → v → y → up.
            NodeMultiplyFloat y = new NodeMultiplyFloat();
            y.PrefsGuidID = "N41508a8e32844683ae0bb3498dd0bd09";
            y.Name = "VolOut";
            y.Tag = "";
            y.Category = "";
            y.PublicVariable = false;
            y.ExportToAndroid = true;
            y.ExportToIOS = true;
            AddNode(y);
            // Sandstorm volume slider, read by four inputs: the adders @if and px of the two wind
            // chains, and the conditionals ip and ta. Default stores 0.170731217, Sandstorm and
            // Sinister 0.820404053, and Controls 0.189316481, which matches this start value.
            UserSlider59.PrefsGuidID = "Ned625f84afa14dfea538d3f08baca69f";
            UserSlider59.Mult = 1f;
            UserSlider59.Mute = false;
            UserSlider59.UserValue = 0.1893165f;
            UserSlider59.DefaultStartValue = 0.1893165f;
            UserSlider59.SaveToUserPrefs = true;
            UserSlider59.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"Icon\":\"wind.png\"}", new Nodes.JsonConverters.Int32Converter());
            UserSlider59.Name = "User Slider";
            UserSlider59.Tag = "Sandstorm";
            UserSlider59.Category = "Volume";
            UserSlider59.PublicVariable = true;
            UserSlider59.ExportToAndroid = true;
            UserSlider59.ExportToIOS = true;
            AddNode(UserSlider59);
            // Sandstorm toggle. Its Active output is linked to both wind loops, @as and by, so
            // this one toggle switches both. Default, Sandstorm and Controls store true; Sinister
            // stores false.
            SANDSTORM.PrefsGuidID = "Nc864664dbd0e46efbf9ccef4ebdd163e";
            SANDSTORM.Active = true;
            SANDSTORM.ActiveDefaultValue = true;
            SANDSTORM.SaveToUserPrefs = true;
            SANDSTORM.Name = "SANDSTORM";
            SANDSTORM.Tag = "Sandstorm";
            SANDSTORM.Category = "";
            SANDSTORM.PublicVariable = true;
            SANDSTORM.ExportToAndroid = true;
            SANDSTORM.ExportToIOS = true;
            AddNode(SANDSTORM);
            // First wind loop. Panning is fixed at 0 and no link writes it; Looping is true and
            // Tempo is 1. Volume comes from @is, and its path alone runs through the extra
            // multiplier tc.
            NodeBassAudioFile @as = new NodeBassAudioFile();
            @as.PrefsGuidID = "N12aa5585669442039788e6fcf154f472";
            @as.FadeTime = 0;
            @as.Panning = 0f;
            @as.Tempo = 1f;
            @as.Looping = true;
            @as.Filepath = "wind17.ogg";
            @as.Name = "wind17.ogg";
            @as.Tag = "Sandstorm";
            @as.Category = "";
            @as.PublicVariable = false;
            @as.ExportToAndroid = true;
            @as.ExportToIOS = true;
            AddNode(@as);
            // Second wind loop, set up like @as except for its file. Its Volume comes from tb,
            // whose path has no tc stage, and its Active comes from SANDSTORM like @as.
            NodeBassAudioFile by = new NodeBassAudioFile();
            by.PrefsGuidID = "N6814fbb7e27f4265a7885061833b1829";
            by.FadeTime = 0;
            by.Panning = 0f;
            by.Tempo = 1f;
            by.Looping = true;
            by.Filepath = "wind18.ogg";
            by.Name = "wind18.ogg";
            by.Tag = "Sandstorm";
            by.Category = "";
            by.PublicVariable = false;
            by.ExportToAndroid = true;
            by.ExportToIOS = true;
            AddNode(by);
            // Variation amount for the first wind loop's noise, linked to @do's Mult. Its
            // 0.3215503 differs from the 0.2399852 of Variation242, so the two loops' noise is
            // scaled differently.
            Variation241.PrefsGuidID = "Naa1f4f353ede43648a44119ec486df8b";
            Variation241.Mult = 1f;
            Variation241.Mute = false;
            Variation241.UserValue = 0.3215503f;
            Variation241.DefaultStartValue = 0.3215503f;
            Variation241.SaveToUserPrefs = true;
            Variation241.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{}", new Nodes.JsonConverters.Int32Converter());
            Variation241.Name = "Variation";
            Variation241.Tag = "";
            Variation241.Category = "";
            Variation241.PublicVariable = true;
            Variation241.ExportToAndroid = true;
            Variation241.ExportToIOS = true;
            AddNode(Variation241);
            // Perlin source for the first wind loop: Frequency 23, the same as p, with its own
            // Offset of 36349.
            NodePerlinTimeBased @do = new NodePerlinTimeBased();
            @do.PrefsGuidID = "Nbd2acae2b8dc419a9a3f255afed997cd";
            @do.Frequency = 23d;
            @do.Offset = 36349d;
            @do.Repeat = -1;
            @do.ClampTo0_1 = false;
            @do.RandomOffset = true;
            @do.Name = "Perlin Time";
            @do.Tag = "";
            @do.Category = "";
            @do.PublicVariable = false;
            @do.ExportToAndroid = true;
            @do.ExportToIOS = true;
            AddNode(@do);
            // Remaps @do's output with the same 0..1 to -1..1 settings as s; Out goes to @if's A.
            NodeMapFromToRange dp = new NodeMapFromToRange();
            dp.PrefsGuidID = "N8940874ae72343ffba68ca0e1e925e13";
            dp.FromMax = 1f;
            dp.FromMin = 0f;
            dp.ToMax = 1f;
            dp.ToMin = -1f;
            dp.Name = "From 2 Range";
            dp.Tag = "";
            dp.Category = "";
            dp.PublicVariable = false;
            dp.ExportToAndroid = true;
            dp.ExportToIOS = true;
            AddNode(dp);
            // Adder for the first wind chain: dp's remapped noise on A, UserSlider59 on B, Out to
            // the clamp @in.
            NodeAddFloat @if = new NodeAddFloat();
            @if.PrefsGuidID = "N1e3cca9e44b8402d854ea2f704f33eb7";
            @if.Name = "VolinB";
            @if.Tag = "";
            @if.Category = "";
            @if.PublicVariable = false;
            @if.ExportToAndroid = true;
            @if.ExportToIOS = true;
            AddNode(@if);
            // Clamps @if's result to 0..1. Its Out goes to tc's A instead of straight to @is,
            // which is where the wind chains differ.
            NodeClampFloat @in = new NodeClampFloat();
            @in.PrefsGuidID = "Na1be7120ec7f4c0cba5b4dda8eaa6a3d";
            @in.ClampMax = 1f;
            @in.ClampMin = 0f;
            @in.Name = "= Clamp";
            @in.Tag = "";
            @in.Category = "";
            @in.PublicVariable = false;
            @in.ExportToAndroid = true;
            @in.ExportToIOS = true;
            AddNode(@in);
            // Conditional for the first wind loop: A fixed at 0.01, B from UserSlider59, OutR
            // linked to @is's B.
            NodeConditionalFloat ip = new NodeConditionalFloat();
            ip.PrefsGuidID = "Nea035bf0629f48eb9d39c12e280ae352";
            ip.A = 0.01f;
            ip.Name = "VolinB";
            ip.Tag = "";
            ip.Category = "";
            ip.PublicVariable = false;
            ip.ExportToAndroid = true;
            ip.ExportToIOS = true;
            AddNode(ip);
            // Output stage for @as's Volume: A is tc's result and B is ip's OutR.
            NodeMultiplyFloat @is = new NodeMultiplyFloat();
            @is.PrefsGuidID = "N27b341b8a78e486382c94563849fd24e";
            @is.Name = "VolOut";
            @is.Tag = "";
            @is.Category = "";
            @is.PublicVariable = false;
            @is.ExportToAndroid = true;
            @is.ExportToIOS = true;
            AddNode(@is);
            // Variation amount for the second wind loop, linked to on's Mult; no preset stores a
            // value for it.
            Variation242.PrefsGuidID = "N1a6716d518094125b0efec9bb21a3858";
            Variation242.Mult = 1f;
            Variation242.Mute = false;
            Variation242.UserValue = 0.2399852f;
            Variation242.DefaultStartValue = 0.2399852f;
            Variation242.SaveToUserPrefs = true;
            Variation242.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{}", new Nodes.JsonConverters.Int32Converter());
            Variation242.Name = "Variation";
            Variation242.Tag = "";
            Variation242.Category = "";
            Variation242.PublicVariable = true;
            Variation242.ExportToAndroid = true;
            Variation242.ExportToIOS = true;
            AddNode(Variation242);
            // Perlin source for the second wind loop. Its Frequency of 30 is the highest of any
            // Perlin node in Setup, and its Offset is 41020.
            NodePerlinTimeBased on = new NodePerlinTimeBased();
            on.PrefsGuidID = "Nfe5d460de21e4aae8d484a1c7c08fe15";
            on.Frequency = 30d;
            on.Offset = 41020d;
            on.Repeat = -1;
            on.ClampTo0_1 = false;
            on.RandomOffset = true;
            on.Name = "Perlin Time";
            on.Tag = "";
            on.Category = "";
            on.PublicVariable = false;
            on.ExportToAndroid = true;
            on.ExportToIOS = true;
            AddNode(on);
            // Remap for the second wind chain, same settings as dp, feeding px's A.
            NodeMapFromToRange @or = new NodeMapFromToRange();
            @or.PrefsGuidID = "N1afdb6a8ddf24ab7bc09789b0281cbee";
            @or.FromMax = 1f;
            @or.FromMin = 0f;
            @or.ToMax = 1f;
            @or.ToMin = -1f;
            @or.Name = "From 2 Range";
            @or.Tag = "";
            @or.Category = "";
            @or.PublicVariable = false;
            @or.ExportToAndroid = true;
            @or.ExportToIOS = true;
            AddNode(@or);
            // Adder for the second wind chain: @or's output on A, UserSlider59 on B, Out to the
            // clamp qr.
            NodeAddFloat px = new NodeAddFloat();
            px.PrefsGuidID = "N36c4c7a540764489b782bb05206eb404";
            px.Name = "VolinB";
            px.Tag = "";
            px.Category = "";
            px.PublicVariable = false;
            px.ExportToAndroid = true;
            px.ExportToIOS = true;
            AddNode(px);
            NodeClampFloat qr = new NodeClampFloat();
            qr.PrefsGuidID = "Nf41a82080c334586bf8f4b813e1a83e0";
            qr.ClampMax = 1f;
            qr.ClampMin = 0f;
            qr.Name = "= Clamp";
            qr.Tag = "";
            qr.Category = "";
            qr.PublicVariable = false;
            qr.ExportToAndroid = true;
            qr.ExportToIOS = true;
            AddNode(qr);
            // Conditional for the second wind loop, A 0.01, B from UserSlider59; OutR goes to tb's
            // B.
            NodeConditionalFloat ta = new NodeConditionalFloat();
            ta.PrefsGuidID = "N1d8e962504b0437a9140524ec2f253ff";
            ta.A = 0.01f;
            ta.Name = "VolinB";
            ta.Tag = "";
            ta.Category = "";
            ta.PublicVariable = false;
            ta.ExportToAndroid = true;
            ta.ExportToIOS = true;
            AddNode(ta);
            // Output stage for by's Volume: A is qr's clamped value and B is ta's OutR.
            NodeMultiplyFloat tb = new NodeMultiplyFloat();
            tb.PrefsGuidID = "N8be389bbc15b458aa57f984b1df7fda4";
            tb.Name = "VolOut";
            tb.Tag = "";
            tb.Category = "";
            tb.PublicVariable = false;
            tb.ExportToAndroid = true;
            tb.ExportToIOS = true;
            AddNode(tb);
            // Multiplier with B fixed at 0.25 and A linked from @in. Taken as a product, a clamped
            // value of 0.8 leaves as 0.2, so the first wind loop's chain carries a quarter of what
            // the same clamped value would give on the second loop's chain.
            NodeMultiplyFloat tc = new NodeMultiplyFloat();
            tc.PrefsGuidID = "N6961c9b1417f470fbd2d5648c4155bdf";
            tc.B = 0.25f;
            tc.Name = "x Mult";
            tc.Tag = "";
            tc.Category = "";
            tc.PublicVariable = false;
            tc.ExportToAndroid = true;
            tc.ExportToIOS = true;
            AddNode(tc);
            // Fire volume slider at 1.0 in its start value, in all three presets and in Controls.
            // It feeds ti's B and tk's B.
            UserSlider60.PrefsGuidID = "N91609e17038a44149cd35edde685ebd0";
            UserSlider60.Mult = 1f;
            UserSlider60.Mute = false;
            UserSlider60.UserValue = 1f;
            UserSlider60.DefaultStartValue = 1f;
            UserSlider60.SaveToUserPrefs = true;
            UserSlider60.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"Icon\":\"bonfire.png\"}", new Nodes.JsonConverters.Int32Converter());
            UserSlider60.Name = "User Slider";
            UserSlider60.Tag = "Fire";
            UserSlider60.Category = "Volume";
            UserSlider60.PublicVariable = true;
            UserSlider60.ExportToAndroid = true;
            UserSlider60.ExportToIOS = true;
            AddNode(UserSlider60);
            // Fire toggle, linked to te's Active. It starts false, and every preset and Controls
            // store false for it.
            FIRE5.PrefsGuidID = "N289d4f39fbd242f4806ed67efdedd2b2";
            FIRE5.Active = false;
            FIRE5.ActiveDefaultValue = false;
            FIRE5.SaveToUserPrefs = true;
            FIRE5.Name = "FIRE";
            FIRE5.Tag = "Fire";
            FIRE5.Category = "";
            FIRE5.PublicVariable = true;
            FIRE5.ExportToAndroid = true;
            FIRE5.ExportToIOS = true;
            AddNode(FIRE5);
            // Remaps tf's noise with the 0..1 to -1..1 settings and feeds te's Panning, the same
            // role l plays for the background loop.
            NodeMapFromToRange td = new NodeMapFromToRange();
            td.PrefsGuidID = "N197aa7ab8bef4a58931fb85f654e33d6";
            td.FromMax = 1f;
            td.FromMin = 0f;
            td.ToMax = 1f;
            td.ToMin = -1f;
            td.Name = "From 2 Range";
            td.Tag = "";
            td.Category = "";
            td.PublicVariable = false;
            td.ExportToAndroid = true;
            td.ExportToIOS = true;
            AddNode(td);
            // Fire loop. Panning is not assigned here because td's link writes it. Volume comes
            // from tl and Active from FIRE5.
            NodeBassAudioFile te = new NodeBassAudioFile();
            te.PrefsGuidID = "N6ee19120d3434d1e9c899da790dee072";
            te.FadeTime = 0;
            te.Tempo = 1f;
            te.Looping = true;
            te.Filepath = "bonfire2.ogg";
            te.Name = "bonfire2.ogg";
            te.Tag = "Fire";
            te.Category = "";
            te.PublicVariable = false;
            te.ExportToAndroid = true;
            te.ExportToIOS = true;
            AddNode(te);
            // Panning noise for the fire loop. Its Frequency of 3 is the lowest of any Perlin node
            // in Setup; Mult is set to 1 because no Variation link writes it.
            NodePerlinTimeBased tf = new NodePerlinTimeBased();
            tf.PrefsGuidID = "N264d26a1864046609d2a753e000eb0ac";
            tf.Frequency = 3d;
            tf.Offset = 8328d;
            tf.Mult = 1f;
            tf.Repeat = -1;
            tf.ClampTo0_1 = false;
            tf.RandomOffset = true;
            tf.Name = "Perlin Time";
            tf.Tag = "";
            tf.Category = "";
            tf.PublicVariable = false;
            tf.ExportToAndroid = true;
            tf.ExportToIOS = true;
            AddNode(tf);
            // Variation for fire volume noise, linked to tg's Mult. It starts at 0.1873714, the
            // same value as Variation244, Variation245 and Variation246.
            Variation243.PrefsGuidID = "N1c680a50f1fd41308c2a6734da190f0e";
            Variation243.Mult = 1f;
            Variation243.Mute = false;
            Variation243.UserValue = 0.1873714f;
            Variation243.DefaultStartValue = 0.1873714f;
            Variation243.SaveToUserPrefs = true;
            Variation243.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{}", new Nodes.JsonConverters.Int32Converter());
            Variation243.Name = "Variation";
            Variation243.Tag = "";
            Variation243.Category = "";
            Variation243.PublicVariable = true;
            Variation243.ExportToAndroid = true;
            Variation243.ExportToIOS = true;
            AddNode(Variation243);
            // Perlin source for fire volume, Frequency 20, Offset 4506.
            NodePerlinTimeBased tg = new NodePerlinTimeBased();
            tg.PrefsGuidID = "Ncecd247068c74141852d42ca440c57ad";
            tg.Frequency = 20d;
            tg.Offset = 4506d;
            tg.Repeat = -1;
            tg.ClampTo0_1 = false;
            tg.RandomOffset = true;
            tg.Name = "Perlin Time";
            tg.Tag = "";
            tg.Category = "";
            tg.PublicVariable = false;
            tg.ExportToAndroid = true;
            tg.ExportToIOS = true;
            AddNode(tg);
            // Remap for fire volume noise, same settings as the other volume remaps, feeding ti's
            // A.
            NodeMapFromToRange th = new NodeMapFromToRange();
            th.PrefsGuidID = "Nbca79848a3eb490a9ab079fc5f749101";
            th.FromMax = 1f;
            th.FromMin = 0f;
            th.ToMax = 1f;
            th.ToMin = -1f;
            th.Name = "From 2 Range";
            th.Tag = "";
            th.Category = "";
            th.PublicVariable = false;
            th.ExportToAndroid = true;
            th.ExportToIOS = true;
            AddNode(th);
            // Adder for the fire chain: th's output on A, UserSlider60 on B, Out to the clamp tj.
            NodeAddFloat ti = new NodeAddFloat();
            ti.PrefsGuidID = "N2a2235110557456a94f9102baa341bcb";
            ti.Name = "VolinB";
            ti.Tag = "";
            ti.Category = "";
            ti.PublicVariable = false;
            ti.ExportToAndroid = true;
            ti.ExportToIOS = true;
            AddNode(ti);
            NodeClampFloat tj = new NodeClampFloat();
            tj.PrefsGuidID = "Ndc66a37f7a74448faead3b5acfab105d";
            tj.ClampMax = 1f;
            tj.ClampMin = 0f;
            tj.Name = "= Clamp";
            tj.Tag = "";
            tj.Category = "";
            tj.PublicVariable = false;
            tj.ExportToAndroid = true;
            tj.ExportToIOS = true;
            AddNode(tj);
            // Conditional for the fire chain, A 0.01, B from UserSlider60; OutR goes to tl's B.
            NodeConditionalFloat tk = new NodeConditionalFloat();
            tk.PrefsGuidID = "Nf61162769efc4e7391b673eb0eb15c4e";
            tk.A = 0.01f;
            tk.Name = "VolinB";
            tk.Tag = "";
            tk.Category = "";
            tk.PublicVariable = false;
            tk.ExportToAndroid = true;
            tk.ExportToIOS = true;
            AddNode(tk);
            // Output stage for te's Volume: A from the clamp tj and B from tk's OutR.
            NodeMultiplyFloat tl = new NodeMultiplyFloat();
            tl.PrefsGuidID = "Ndfe2601a2bc247ad84c1c85dd118f92c";
            tl.Name = "VolOut";
            tl.Tag = "";
            tl.Category = "";
            tl.PublicVariable = false;
            tl.ExportToAndroid = true;
            tl.ExportToIOS = true;
            AddNode(tl);
            // Auto player for the snake pool tn. Active comes from SNAKES2, IRndProvider from
            // OccurrenceSlider54, and Volume from the noise chain ending in tu. OverlapAllowed is
            // true and PlayOffset is 0, unlike the music player b.
            NodeAutoEffectsPlayer tm = new NodeAutoEffectsPlayer();
            tm.PrefsGuidID = "Nfeadc7010f9043aeb6c703268d2423d2";
            tm.MixerVolume = 1f;
            tm.FadeTime = 0;
            tm.OverlapAllowed = true;
            tm.PlayOffset = 0;
            tm.Panning = 0f;
            tm.BriFxMult = 1f;
            tm.OverrideColor = -1;
            tm.AllowOverrideColor = true;
            tm.OverrideOnState = true;
            tm.StopImmediatelyWhenDeactivated = true;
            tm.Priority = 0;
            tm.CurrentlyPlaying = 0;
            tm.ModulateLevelsWithVolume = false;
            tm.Name = "Fx AutoPlayer";
            tm.Tag = "Snakes";
            tm.Category = "";
            tm.PublicVariable = false;
            tm.ExportToAndroid = true;
            tm.ExportToIOS = true;
            AddNode(tm);
            // Snake volume slider. It reaches to's Volume directly, but it reaches tm's Volume
            // only through the noise chain via tr and tt. All presets store 0.426102757, the float
            // text of this start value.
            UserSlider61.PrefsGuidID = "Nb9366cbb20e94fdc954315198e247a5f";
            UserSlider61.Mult = 1f;
            UserSlider61.Mute = false;
            UserSlider61.UserValue = 0.4261028f;
            UserSlider61.DefaultStartValue = 0.4261028f;
            UserSlider61.SaveToUserPrefs = true;
            UserSlider61.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"Icon\":\"snakes.png\"}", new Nodes.JsonConverters.Int32Converter());
            UserSlider61.Name = "User Slider";
            UserSlider61.Tag = "Snakes";
            UserSlider61.Category = "Volume";
            UserSlider61.PublicVariable = true;
            UserSlider61.ExportToAndroid = true;
            UserSlider61.ExportToIOS = true;
            AddNode(UserSlider61);
            // Pool of three snake entries. Its Instance output is linked to both tm and to, so
            // both players take entries from this one pool node.
            NodeEffectsPool tn = new NodeEffectsPool();
            tn.PrefsGuidID = "N5d86a1b4a51742fc87bc8f50e79d7d13";
            tn.FxList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[{\"ResourceName\":\"snake1\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"snake1.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"snake2\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"snake2.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"snake3\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"snake3.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}}]");
            tn.ProvideRandom = true;
            tn.Name = "FxPool";
            tn.Tag = "";
            tn.Category = "";
            tn.PublicVariable = false;
            tn.ExportToAndroid = true;
            tn.ExportToIOS = true;
            AddNode(tn);
            // Occurrence source for tm with MinMin 20, MinMax 40, MaxMin 40 and MaxMax 80.
            // Default, Sandstorm and Controls keep Pos at 0.2984825; Sinister lowers it to
            // 0.194249064.
            OccurrenceSlider54.PrefsGuidID = "Nc4974675be58422ab813a389c99373ad";
            OccurrenceSlider54.Pos = 0.2984825f;
            OccurrenceSlider54.DefaultPosition = 0.2984825f;
            OccurrenceSlider54.MinMin = 20f;
            OccurrenceSlider54.MinMax = 40f;
            OccurrenceSlider54.MaxMin = 40f;
            OccurrenceSlider54.MaxMax = 80f;
            OccurrenceSlider54.SaveToUserPrefs = true;
            OccurrenceSlider54.Name = "Occurrence Slider";
            OccurrenceSlider54.Tag = "Snakes";
            OccurrenceSlider54.Category = "Occurrence";
            OccurrenceSlider54.PublicVariable = true;
            OccurrenceSlider54.ExportToAndroid = true;
            OccurrenceSlider54.ExportToIOS = true;
            AddNode(OccurrenceSlider54);
            // Snake toggle, linked to tm's Active. Default, Sinister and Controls store true;
            // Sandstorm stores false.
            SNAKES2.PrefsGuidID = "N31fcda5925fe42c189cecf19c1d6c8d3";
            SNAKES2.Active = true;
            SNAKES2.ActiveDefaultValue = true;
            SNAKES2.SaveToUserPrefs = true;
            SNAKES2.Name = "SNAKES";
            SNAKES2.Tag = "Snakes";
            SNAKES2.Category = "";
            SNAKES2.PublicVariable = true;
            SNAKES2.ExportToAndroid = true;
            SNAKES2.ExportToIOS = true;
            AddNode(SNAKES2);
            // Single-shot player fed by tn, with Volume straight from UserSlider61. Its Active is
            // set true here and no link writes it, so SNAKES2 switches tm but not this player.
            NodeSingleShotEffectsPlayer to = new NodeSingleShotEffectsPlayer();
            to.PrefsGuidID = "N0373c37cde154892b800e8c1bb3831f3";
            to.MixerVolume = 1f;
            to.Active = true;
            to.Panning = 0f;
            to.BriFxMult = 1f;
            to.OverrideColor = -1;
            to.OverlapAllowed = true;
            to.AllowOverrideColor = true;
            to.OverrideOnState = true;
            to.StopImmediatelyWhenDeactivated = true;
            to.Priority = 0;
            to.CurrentlyPlaying = 0;
            to.ModulateLevelsWithVolume = false;
            to.Name = "Single Shot Effect";
            to.Tag = "Snakes";
            to.Category = "";
            to.PublicVariable = false;
            to.ExportToAndroid = true;
            to.ExportToIOS = true;
            AddNode(to);
            // Variation for snake volume noise, linked to tp's Mult.
            Variation244.PrefsGuidID = "Ne11905ccf4284fddb3139cb4d6eadb42";
            Variation244.Mult = 1f;
            Variation244.Mute = false;
            Variation244.UserValue = 0.1873714f;
            Variation244.DefaultStartValue = 0.1873714f;
            Variation244.SaveToUserPrefs = true;
            Variation244.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{}", new Nodes.JsonConverters.Int32Converter());
            Variation244.Name = "Variation";
            Variation244.Tag = "";
            Variation244.Category = "";
            Variation244.PublicVariable = true;
            Variation244.ExportToAndroid = true;
            Variation244.ExportToIOS = true;
            AddNode(Variation244);
            // Perlin source for snake volume, Frequency 20, Offset 34260.
            NodePerlinTimeBased tp = new NodePerlinTimeBased();
            tp.PrefsGuidID = "Nc6c9edaab6404650a5285ecd922c015e";
            tp.Frequency = 20d;
            tp.Offset = 34260d;
            tp.Repeat = -1;
            tp.ClampTo0_1 = false;
            tp.RandomOffset = true;
            tp.Name = "Perlin Time";
            tp.Tag = "";
            tp.Category = "";
            tp.PublicVariable = false;
            tp.ExportToAndroid = true;
            tp.ExportToIOS = true;
            AddNode(tp);
            NodeMapFromToRange tq = new NodeMapFromToRange();
            tq.PrefsGuidID = "Nc0dd728d6e8f4801af42fe97d090c702";
            tq.FromMax = 1f;
            tq.FromMin = 0f;
            tq.ToMax = 1f;
            tq.ToMin = -1f;
            tq.Name = "From 2 Range";
            tq.Tag = "";
            tq.Category = "";
            tq.PublicVariable = false;
            tq.ExportToAndroid = true;
            tq.ExportToIOS = true;
            AddNode(tq);
            // Adder for the snake chain: tq's remapped noise on A and UserSlider61 on B. The
            // result is clamped by ts and multiplied with tt's OutR in tu, which feeds tm's
            // Volume.
            NodeAddFloat tr = new NodeAddFloat();
            tr.PrefsGuidID = "N4359ef9f65c7434aa39c9ddc3f1bec92";
            tr.Name = "VolinB";
            tr.Tag = "";
            tr.Category = "";
            tr.PublicVariable = false;
            tr.ExportToAndroid = true;
            tr.ExportToIOS = true;
            AddNode(tr);
            NodeClampFloat ts = new NodeClampFloat();
            ts.PrefsGuidID = "N5ddf9c6ad9d347d0bacfde6ade7d62f1";
            ts.ClampMax = 1f;
            ts.ClampMin = 0f;
            ts.Name = "= Clamp";
            ts.Tag = "";
            ts.Category = "";
            ts.PublicVariable = false;
            ts.ExportToAndroid = true;
            ts.ExportToIOS = true;
            AddNode(ts);
            NodeConditionalFloat tt = new NodeConditionalFloat();
            tt.PrefsGuidID = "N1387686423134255aad235744b86a1e4";
            tt.A = 0.01f;
            tt.Name = "VolinB";
            tt.Tag = "";
            tt.Category = "";
            tt.PublicVariable = false;
            tt.ExportToAndroid = true;
            tt.ExportToIOS = true;
            AddNode(tt);
            NodeMultiplyFloat tu = new NodeMultiplyFloat();
            tu.PrefsGuidID = "N50e6d1da41f64eeeabd840dcfd9ceae1";
            tu.Name = "VolOut";
            tu.Tag = "";
            tu.Category = "";
            tu.PublicVariable = false;
            tu.ExportToAndroid = true;
            tu.ExportToIOS = true;
            AddNode(tu);
            // Auto player for the weird-noise pool tw. Active comes from WEIRDNOISES8,
            // IRndProvider from OccurrenceSlider55 and Volume from ud. OverlapAllowed is false
            // here, as on the music player b.
            NodeAutoEffectsPlayer tv = new NodeAutoEffectsPlayer();
            tv.PrefsGuidID = "N33d99cd6055e4a709383dfc12bb902ec";
            tv.MixerVolume = 1f;
            tv.FadeTime = 0;
            tv.OverlapAllowed = false;
            tv.PlayOffset = 0;
            tv.Panning = 0f;
            tv.BriFxMult = 1f;
            tv.OverrideColor = -1;
            tv.AllowOverrideColor = true;
            tv.OverrideOnState = true;
            tv.StopImmediatelyWhenDeactivated = true;
            tv.Priority = 0;
            tv.CurrentlyPlaying = 0;
            tv.ModulateLevelsWithVolume = false;
            tv.Name = "Fx AutoPlayer";
            tv.Tag = "Weird noises";
            tv.Category = "";
            tv.PublicVariable = false;
            tv.ExportToAndroid = true;
            tv.ExportToIOS = true;
            AddNode(tv);
            // Pool of seven entries shared by tv and tx through its Instance output. Each entry
            // has Weight 1 and start ranges collapsed to single values, as in the other three
            // pools.
            NodeEffectsPool tw = new NodeEffectsPool();
            tw.PrefsGuidID = "N154b0430e8974f4e8b71c18c069032e7";
            tw.FxList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[{\"ResourceName\":\"ominous8\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"ominous8.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"ominous17\",\"Extension\":\"m4a\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"ominous17.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"ominous19\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"ominous19.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"ominous23\",\"Extension\":\"m4a\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"ominous23.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"ominous25\",\"Extension\":\"m4a\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"ominous25.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"ominous26\",\"Extension\":\"m4a\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"ominous26.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"ominous32\",\"Extension\":\"m4a\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"ominous32.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}}]");
            tw.ProvideRandom = true;
            tw.Name = "FxPool";
            tw.Tag = "";
            tw.Category = "";
            tw.PublicVariable = false;
            tw.ExportToAndroid = true;
            tw.ExportToIOS = true;
            AddNode(tw);
            // Occurrence source for tv with MinMin 10, MinMax 40, MaxMin 10 and MaxMax 80.
            // Default, Sandstorm and Controls store Pos 0.38290894, the float text of this start
            // value; Sinister raises it to 0.712336. Category is empty, while sliders 54 and 56
            // use Occurrence.
            OccurrenceSlider55.PrefsGuidID = "N263549e7149547dcae354ef117e3afff";
            OccurrenceSlider55.Pos = 0.3829089f;
            OccurrenceSlider55.DefaultPosition = 0.3829089f;
            OccurrenceSlider55.MinMin = 10f;
            OccurrenceSlider55.MinMax = 40f;
            OccurrenceSlider55.MaxMin = 10f;
            OccurrenceSlider55.MaxMax = 80f;
            OccurrenceSlider55.SaveToUserPrefs = true;
            OccurrenceSlider55.Name = "Occurrence Slider";
            OccurrenceSlider55.Tag = "Weird noises";
            OccurrenceSlider55.Category = "";
            OccurrenceSlider55.PublicVariable = true;
            OccurrenceSlider55.ExportToAndroid = true;
            OccurrenceSlider55.ExportToIOS = true;
            AddNode(OccurrenceSlider55);
            // Weird-noise volume slider, linked to tx's Volume and into ua and uc. Default,
            // Sandstorm and Controls keep 0.318479985; Sinister raises it to 0.635153353, about
            // twice as high.
            UserSlider62.PrefsGuidID = "N6a7bdd70fb5a4b939baaed3aee7b7fb5";
            UserSlider62.Mult = 1f;
            UserSlider62.Mute = false;
            UserSlider62.UserValue = 0.318479985f;
            UserSlider62.DefaultStartValue = 0.318479985f;
            UserSlider62.SaveToUserPrefs = true;
            UserSlider62.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"Icon\":\"weirdnoise.png\"}", new Nodes.JsonConverters.Int32Converter());
            UserSlider62.Name = "User Slider";
            UserSlider62.Tag = "Weird noises";
            UserSlider62.Category = "Volume";
            UserSlider62.PublicVariable = true;
            UserSlider62.ExportToAndroid = true;
            UserSlider62.ExportToIOS = true;
            AddNode(UserSlider62);
            // Weird-noise toggle, linked to tv's Active. Default, Sinister and Controls store
            // true; Sandstorm stores false.
            WEIRDNOISES8.PrefsGuidID = "Nf533791b75dc4ef1a085c45f8c1d53d2";
            WEIRDNOISES8.Active = true;
            WEIRDNOISES8.ActiveDefaultValue = true;
            WEIRDNOISES8.SaveToUserPrefs = true;
            WEIRDNOISES8.Name = "WEIRD NOISES";
            WEIRDNOISES8.Tag = "Weird noises";
            WEIRDNOISES8.Category = "";
            WEIRDNOISES8.PublicVariable = true;
            WEIRDNOISES8.ExportToAndroid = true;
            WEIRDNOISES8.ExportToIOS = true;
            AddNode(WEIRDNOISES8);
            // Single-shot player fed by tw with Volume from UserSlider62. Like to, its Active is a
            // fixed true that no link writes.
            NodeSingleShotEffectsPlayer tx = new NodeSingleShotEffectsPlayer();
            tx.PrefsGuidID = "N515416699e41459ca9514fd45be63d14";
            tx.MixerVolume = 1f;
            tx.Active = true;
            tx.Panning = 0f;
            tx.BriFxMult = 1f;
            tx.OverrideColor = -1;
            tx.OverlapAllowed = true;
            tx.AllowOverrideColor = true;
            tx.OverrideOnState = true;
            tx.StopImmediatelyWhenDeactivated = true;
            tx.Priority = 0;
            tx.CurrentlyPlaying = 0;
            tx.ModulateLevelsWithVolume = false;
            tx.Name = "Single Shot Effect";
            tx.Tag = "Weird noises";
            tx.Category = "";
            tx.PublicVariable = false;
            tx.ExportToAndroid = true;
            tx.ExportToIOS = true;
            AddNode(tx);
            // Variation for weird-noise volume noise, linked to ty's Mult.
            Variation245.PrefsGuidID = "Ne6c780cc557b417ba3d3d3ed105c0508";
            Variation245.Mult = 1f;
            Variation245.Mute = false;
            Variation245.UserValue = 0.1873714f;
            Variation245.DefaultStartValue = 0.1873714f;
            Variation245.SaveToUserPrefs = true;
            Variation245.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{}", new Nodes.JsonConverters.Int32Converter());
            Variation245.Name = "Variation";
            Variation245.Tag = "";
            Variation245.Category = "";
            Variation245.PublicVariable = true;
            Variation245.ExportToAndroid = true;
            Variation245.ExportToIOS = true;
            AddNode(Variation245);
            // Perlin source for weird-noise volume, Frequency 22, Offset 29229.
            NodePerlinTimeBased ty = new NodePerlinTimeBased();
            ty.PrefsGuidID = "N240fbe6103364712ae9615e81d78cfce";
            ty.Frequency = 22d;
            ty.Offset = 29229d;
            ty.Repeat = -1;
            ty.ClampTo0_1 = false;
            ty.RandomOffset = true;
            ty.Name = "Perlin Time";
            ty.Tag = "";
            ty.Category = "";
            ty.PublicVariable = false;
            ty.ExportToAndroid = true;
            ty.ExportToIOS = true;
            AddNode(ty);
            NodeMapFromToRange tz = new NodeMapFromToRange();
            tz.PrefsGuidID = "Nfc6c2056257b49279d34d12a9bf7ca41";
            tz.FromMax = 1f;
            tz.FromMin = 0f;
            tz.ToMax = 1f;
            tz.ToMin = -1f;
            tz.Name = "From 2 Range";
            tz.Tag = "";
            tz.Category = "";
            tz.PublicVariable = false;
            tz.ExportToAndroid = true;
            tz.ExportToIOS = true;
            AddNode(tz);
            // Adder for the weird-noise chain: tz's output on A and UserSlider62 on B. Then ub
            // clamps it, and ud multiplies it with uc's OutR before tv's Volume.
            NodeAddFloat ua = new NodeAddFloat();
            ua.PrefsGuidID = "Nd1d4c6b2d6754d3e8742defc6ed700f8";
            ua.Name = "VolinB";
            ua.Tag = "";
            ua.Category = "";
            ua.PublicVariable = false;
            ua.ExportToAndroid = true;
            ua.ExportToIOS = true;
            AddNode(ua);
            NodeClampFloat ub = new NodeClampFloat();
            ub.PrefsGuidID = "N2cd6070e2e3c456f94a03a07fd05ba38";
            ub.ClampMax = 1f;
            ub.ClampMin = 0f;
            ub.Name = "= Clamp";
            ub.Tag = "";
            ub.Category = "";
            ub.PublicVariable = false;
            ub.ExportToAndroid = true;
            ub.ExportToIOS = true;
            AddNode(ub);
            NodeConditionalFloat uc = new NodeConditionalFloat();
            uc.PrefsGuidID = "N033706d7687247538f30f2349d43a746";
            uc.A = 0.01f;
            uc.Name = "VolinB";
            uc.Tag = "";
            uc.Category = "";
            uc.PublicVariable = false;
            uc.ExportToAndroid = true;
            uc.ExportToIOS = true;
            AddNode(uc);
            NodeMultiplyFloat ud = new NodeMultiplyFloat();
            ud.PrefsGuidID = "N0c23e90b89584745b418ca5ecc96d545";
            ud.Name = "VolOut";
            ud.Tag = "";
            ud.Category = "";
            ud.PublicVariable = false;
            ud.ExportToAndroid = true;
            ud.ExportToIOS = true;
            AddNode(ud);
            // Auto player for the sand pool uf, with OverlapAllowed true. Active comes from SAND,
            // IRndProvider from OccurrenceSlider56 and Volume from um; its Tag reads Snakes.
            NodeAutoEffectsPlayer ue = new NodeAutoEffectsPlayer();
            ue.PrefsGuidID = "N81b8b09f484440fdb4f488ecc311cb37";
            ue.MixerVolume = 1f;
            ue.FadeTime = 0;
            ue.OverlapAllowed = true;
            ue.PlayOffset = 0;
            ue.Panning = 0f;
            ue.BriFxMult = 1f;
            ue.OverrideColor = -1;
            ue.AllowOverrideColor = true;
            ue.OverrideOnState = true;
            ue.StopImmediatelyWhenDeactivated = true;
            ue.Priority = 0;
            ue.CurrentlyPlaying = 0;
            ue.ModulateLevelsWithVolume = false;
            ue.Name = "Fx AutoPlayer";
            ue.Tag = "Snakes";
            ue.Category = "";
            ue.PublicVariable = false;
            ue.ExportToAndroid = true;
            ue.ExportToIOS = true;
            AddNode(ue);
            // Sand volume slider, linked to ug's Volume and into uj and ul. Default and Controls
            // store 0.426102757; Sandstorm and Sinister raise it to 1.0.
            UserSlider63.PrefsGuidID = "Nee1b9358386b48059136493ef4238c1e";
            UserSlider63.Mult = 1f;
            UserSlider63.Mute = false;
            UserSlider63.UserValue = 0.4261028f;
            UserSlider63.DefaultStartValue = 0.4261028f;
            UserSlider63.SaveToUserPrefs = true;
            UserSlider63.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"Icon\":\"snakes.png\"}", new Nodes.JsonConverters.Int32Converter());
            UserSlider63.Name = "User Slider";
            UserSlider63.Tag = "Sand";
            UserSlider63.Category = "Volume";
            UserSlider63.PublicVariable = true;
            UserSlider63.ExportToAndroid = true;
            UserSlider63.ExportToIOS = true;
            AddNode(UserSlider63);
            // Pool of two sand entries shared by ue and ug through its Instance output.
            NodeEffectsPool uf = new NodeEffectsPool();
            uf.PrefsGuidID = "Nf78bbdf63e564174bc2fe686bcdb5e1a";
            uf.FxList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[{\"ResourceName\":\"sand1\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"sand1.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"sand2\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"sand2.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}}]");
            uf.ProvideRandom = true;
            uf.Name = "FxPool";
            uf.Tag = "";
            uf.Category = "";
            uf.PublicVariable = false;
            uf.ExportToAndroid = true;
            uf.ExportToIOS = true;
            AddNode(uf);
            // Occurrence source for ue with the widest bounds of the four sliders: MinMin 1,
            // MinMax 20, MaxMin 40 and MaxMax 120. Default and Controls keep Pos 0.2984825;
            // Sandstorm and Sinister store 1.0.
            OccurrenceSlider56.PrefsGuidID = "Na0997b6b4ddc467bb29128d56a81facc";
            OccurrenceSlider56.Pos = 0.2984825f;
            OccurrenceSlider56.DefaultPosition = 0.2984825f;
            OccurrenceSlider56.MinMin = 1f;
            OccurrenceSlider56.MinMax = 20f;
            OccurrenceSlider56.MaxMin = 40f;
            OccurrenceSlider56.MaxMax = 120f;
            OccurrenceSlider56.SaveToUserPrefs = true;
            OccurrenceSlider56.Name = "Occurrence Slider";
            OccurrenceSlider56.Tag = "Sand";
            OccurrenceSlider56.Category = "Occurrence";
            OccurrenceSlider56.PublicVariable = true;
            OccurrenceSlider56.ExportToAndroid = true;
            OccurrenceSlider56.ExportToIOS = true;
            AddNode(OccurrenceSlider56);
            // Sand toggle, linked to ue's Active. Default, Sandstorm and Controls store true;
            // Sinister stores false.
            SAND.PrefsGuidID = "N126e2db69fb34a92b18dd831fc5a438e";
            SAND.Active = true;
            SAND.ActiveDefaultValue = true;
            SAND.SaveToUserPrefs = true;
            SAND.Name = "SAND";
            SAND.Tag = "Sand";
            SAND.Category = "";
            SAND.PublicVariable = true;
            SAND.ExportToAndroid = true;
            SAND.ExportToIOS = true;
            AddNode(SAND);
            // Single-shot player fed by uf with Volume from UserSlider63; its Active is a fixed
            // true that no link writes.
            NodeSingleShotEffectsPlayer ug = new NodeSingleShotEffectsPlayer();
            ug.PrefsGuidID = "Ne4ca74cfcc0c4c25bcd182a9c0b7a211";
            ug.MixerVolume = 1f;
            ug.Active = true;
            ug.Panning = 0f;
            ug.BriFxMult = 1f;
            ug.OverrideColor = -1;
            ug.OverlapAllowed = true;
            ug.AllowOverrideColor = true;
            ug.OverrideOnState = true;
            ug.StopImmediatelyWhenDeactivated = true;
            ug.Priority = 0;
            ug.CurrentlyPlaying = 0;
            ug.ModulateLevelsWithVolume = false;
            ug.Name = "Single Shot Effect";
            ug.Tag = "Snakes";
            ug.Category = "";
            ug.PublicVariable = false;
            ug.ExportToAndroid = true;
            ug.ExportToIOS = true;
            AddNode(ug);
            // Variation for sand volume noise, linked to uh's Mult.
            Variation246.PrefsGuidID = "N427b48b201c444c4980ee20ad13336c3";
            Variation246.Mult = 1f;
            Variation246.Mute = false;
            Variation246.UserValue = 0.1873714f;
            Variation246.DefaultStartValue = 0.1873714f;
            Variation246.SaveToUserPrefs = true;
            Variation246.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{}", new Nodes.JsonConverters.Int32Converter());
            Variation246.Name = "Variation";
            Variation246.Tag = "";
            Variation246.Category = "";
            Variation246.PublicVariable = true;
            Variation246.ExportToAndroid = true;
            Variation246.ExportToIOS = true;
            AddNode(Variation246);
            // Perlin source for sand volume, Frequency 20, Offset 20757.
            NodePerlinTimeBased uh = new NodePerlinTimeBased();
            uh.PrefsGuidID = "N465204cf43bb4ffc90a588d85a8f35e9";
            uh.Frequency = 20d;
            uh.Offset = 20757d;
            uh.Repeat = -1;
            uh.ClampTo0_1 = false;
            uh.RandomOffset = true;
            uh.Name = "Perlin Time";
            uh.Tag = "";
            uh.Category = "";
            uh.PublicVariable = false;
            uh.ExportToAndroid = true;
            uh.ExportToIOS = true;
            AddNode(uh);
            NodeMapFromToRange ui = new NodeMapFromToRange();
            ui.PrefsGuidID = "Ne9cd5e27322d4ad09565230cd9af6461";
            ui.FromMax = 1f;
            ui.FromMin = 0f;
            ui.ToMax = 1f;
            ui.ToMin = -1f;
            ui.Name = "From 2 Range";
            ui.Tag = "";
            ui.Category = "";
            ui.PublicVariable = false;
            ui.ExportToAndroid = true;
            ui.ExportToIOS = true;
            AddNode(ui);
            // Adder for the sand chain: ui's output on A and UserSlider63 on B. Then uk clamps it,
            // and um multiplies it with ul's OutR before ue's Volume.
            NodeAddFloat uj = new NodeAddFloat();
            uj.PrefsGuidID = "N8c46edee006e4cadb9d10b410abf826b";
            uj.Name = "VolinB";
            uj.Tag = "";
            uj.Category = "";
            uj.PublicVariable = false;
            uj.ExportToAndroid = true;
            uj.ExportToIOS = true;
            AddNode(uj);
            NodeClampFloat uk = new NodeClampFloat();
            uk.PrefsGuidID = "Nb5946ab3b1064adda1a5a9eb57f45d09";
            uk.ClampMax = 1f;
            uk.ClampMin = 0f;
            uk.Name = "= Clamp";
            uk.Tag = "";
            uk.Category = "";
            uk.PublicVariable = false;
            uk.ExportToAndroid = true;
            uk.ExportToIOS = true;
            AddNode(uk);
            NodeConditionalFloat ul = new NodeConditionalFloat();
            ul.PrefsGuidID = "N1f853005d2e14cdbb587e946075e8412";
            ul.A = 0.01f;
            ul.Name = "VolinB";
            ul.Tag = "";
            ul.Category = "";
            ul.PublicVariable = false;
            ul.ExportToAndroid = true;
            ul.ExportToIOS = true;
            AddNode(ul);
            NodeMultiplyFloat um = new NodeMultiplyFloat();
            um.PrefsGuidID = "N0127554f410c42249629d3950858910f";
            um.Name = "VolOut";
            um.Tag = "";
            um.Category = "";
            um.PublicVariable = false;
            um.ExportToAndroid = true;
            um.ExportToIOS = true;
            AddNode(um);
            // Gradient of five color stops whose positions run from 0.00492 to 0.99147. uo's Out
            // is linked to Select, and the resulting Color goes to the swatch ut and to the HSB
            // split vs, which starts the Color0 branch of ur.
            NodeGradientRamp un = new NodeGradientRamp();
            un.PrefsGuidID = "Nb83f11555cc74f6893778b1ebc4c1691";
            un.GradientValues = Newtonsoft.Json.JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Color.ColorPosition>>("[{\"color\":-385280,\"position\":0.00492},{\"color\":-4674184,\"position\":0.27223},{\"color\":-4667392,\"position\":0.57582},{\"color\":-615424,\"position\":0.81384},{\"color\":-2420736,\"position\":0.99147}]");
            un.Css = "";
            un.Name = "Gradient";
            un.Tag = "";
            un.Category = "";
            un.PublicVariable = false;
            un.ExportToAndroid = true;
            un.ExportToIOS = true;
            AddNode(un);
            // Perlin node named DEFAULT driving un's Select, with Frequency 5 and Mult 2.
            // ClampTo0_1 is true here and on the five other color Perlin nodes, while all nine
            // volume and panning Perlin nodes leave it false.
            NodePerlinTimeBased uo = new NodePerlinTimeBased();
            uo.PrefsGuidID = "Nb7522957ec1b4be5a81851f39149bf24";
            uo.Frequency = 5d;
            uo.Offset = 27671d;
            uo.Mult = 2f;
            uo.Repeat = -1;
            uo.ClampTo0_1 = true;
            uo.RandomOffset = true;
            uo.Name = "DEFAULT";
            uo.Tag = "";
            uo.Category = "";
            uo.PublicVariable = false;
            uo.ExportToAndroid = true;
            uo.ExportToIOS = true;
            AddNode(uo);
            // Background loop. Active comes from BACKGROUND9, Panning from l and Volume from y;
            // Panning is not assigned here because the link from l writes it.
            NodeBassAudioFile up = new NodeBassAudioFile();
            up.PrefsGuidID = "Nd618838fb89d4cb6bf5b051a7b9fd0f3";
            up.FadeTime = 0;
            up.Tempo = 1f;
            up.Looping = true;
            up.Filepath = "background9.ogg";
            up.Name = "background9.ogg";
            up.Tag = "Background";
            up.Category = "";
            up.PublicVariable = false;
            up.ExportToAndroid = true;
            up.ExportToIOS = true;
            AddNode(up);
            // Light platform node whose lightCmd output is linked to us.
            // OnlyAllowLastPlayingSolution is true, and Platform takes a member of
            // LightCmdFactory.ApiPlatform.
            NodeLightPlatform uq = new NodeLightPlatform();
            uq.PrefsGuidID = "N68dfc91724d64756a97af1432b29c0a5";
            uq.OnlyAllowLastPlayingSolution = true;
            uq.Platform = LightCmdFactory.ApiPlatform.Hue;
            uq.Name = "Light Platform";
            uq.Tag = "";
            uq.Category = "";
            uq.PublicVariable = false;
            uq.ExportToAndroid = true;
            uq.ExportToIOS = true;
            AddNode(uq);
            // First color switch. Color0 comes from vt, Color1 from vl, Color2 from vm, and Index
            // from wc's PIndex, while Color3 and Color4 are constants. The Perlin nodes behind
            // Color0, Color1 and Color2 are named DEFAULT, SANDSTORM and SINISTER, in the same
            // order as the preset names Default, Sandstorm and Sinister.
            NodeColorSwitch ur = new NodeColorSwitch();
            ur.PrefsGuidID = "Nb9a117fb2b0c401e915757a9eb5a6810";
            ur.Color3 = -12643565;
            ur.Color4 = 0;
            ur.Name = "Color Switch";
            ur.Tag = "";
            ur.Category = "";
            ur.PublicVariable = false;
            ur.ExportToAndroid = true;
            ur.ExportToIOS = true;
            AddNode(ur);
            // Receives lightCmd from uq; it has no outgoing link.
            NodeVirtualBulbs us = new NodeVirtualBulbs();
            us.PrefsGuidID = "Nf814c3789aa947a7a00b70d799cb27ca";
            us.Name = "Virtual Bulbs";
            us.Tag = "";
            us.Category = "";
            us.PublicVariable = false;
            us.ExportToAndroid = true;
            us.ExportToIOS = true;
            AddNode(us);
            // Swatch showing un's gradient color; attached to TimeLoop21 with no outgoing link.
            NodeColorSwatchInteger ut = new NodeColorSwatchInteger();
            ut.PrefsGuidID = "N8d58bbf92c654ee482c4495deccf2089";
            ut.Name = "Color";
            ut.Tag = "";
            ut.Category = "";
            ut.PublicVariable = false;
            ut.ExportToAndroid = true;
            ut.ExportToIOS = true;
            AddNode(ut);
            // Light command producer. Its Color comes from vn, its IRndProvider from
            // SimpleRandomBetween24 and its SetOffCommand from ve, and OutColor goes to uv.
            // TransitionMin is 20 and TransitionMax 50, TransitionType is Mix, and Priority is 1,
            // above the 0 used by every effects player.
            NodeLightCommandProducerTime uu = new NodeLightCommandProducerTime();
            uu.PrefsGuidID = "N60a48e842098408bb67801bf892b9140";
            uu.OnChange = false;
            uu.Active = true;
            uu.TransitionMin = 20;
            uu.TransitionMax = 50;
            uu.Actions = "a";
            uu.Priority = 1;
            uu.LifeSpan = 0;
            uu.CurrentlyPlaying = 0;
            uu.DiscardLowerPriorityKeysWhenPlaying = false;
            uu.TransitionType = NodeLightCommandProducerTime.TransitionTypes.Mix;
            uu.Name = "Color 2 LightCmd Time";
            uu.Tag = "";
            uu.Category = "";
            uu.PublicVariable = false;
            uu.ExportToAndroid = true;
            uu.ExportToIOS = true;
            AddNode(uu);
            // Random source for uu's IRndProvider. Min and Max are both 0.2, so the range it spans
            // has zero width.
            SimpleRandomBetween24.PrefsGuidID = "N96d4e298e1f34735bea9c48a2313cee9";
            SimpleRandomBetween24.Mult = 1f;
            SimpleRandomBetween24.Min = 0.2f;
            SimpleRandomBetween24.Max = 0.2f;
            SimpleRandomBetween24.Name = "Simple Random Between";
            SimpleRandomBetween24.Tag = "";
            SimpleRandomBetween24.Category = "";
            SimpleRandomBetween24.PublicVariable = true;
            SimpleRandomBetween24.ExportToAndroid = true;
            SimpleRandomBetween24.ExportToIOS = true;
            AddNode(SimpleRandomBetween24);
            // Swatch showing uu's OutColor.
            NodeColorSwatchInteger uv = new NodeColorSwatchInteger();
            uv.PrefsGuidID = "N7cb824b45b734e8198298f92f4276a44";
            uv.Name = "Color";
            uv.Tag = "";
            uv.Category = "";
            uv.PublicVariable = false;
            uv.ExportToAndroid = true;
            uv.ExportToIOS = true;
            AddNode(uv);
            // Sky color slider, linked to uw's Select. It saves to prefs but no preset stores a
            // value for it.
            SkyColor20.PrefsGuidID = "Nc73f74186ff345b1b10fd083af6627c4";
            SkyColor20.Mult = 1f;
            SkyColor20.Mute = false;
            SkyColor20.UserValue = 0.3134324f;
            SkyColor20.DefaultStartValue = 0.3134324f;
            SkyColor20.SaveToUserPrefs = true;
            SkyColor20.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{}", new Nodes.JsonConverters.Int32Converter());
            SkyColor20.Name = "Sky Color";
            SkyColor20.Tag = "ManualColor";
            SkyColor20.Category = "";
            SkyColor20.PublicVariable = true;
            SkyColor20.ExportToAndroid = true;
            SkyColor20.ExportToIOS = true;
            AddNode(SkyColor20);
            // Rainbow gradient for the manual sky color, selected by SkyColor20. Its Color goes to
            // uy, whose hue becomes ux's H.
            NodeGradientRamp uw = new NodeGradientRamp();
            uw.PrefsGuidID = "N369279d4c3cc4dc2b5c2f3a4d73aa01d";
            // GradientValues holds 21 entries: the same seven color/position pairs, at positions
            // 0, 0.17, 0.33, 0.5, 0.67, 0.83 and 1.0, listed three times.
            uw.GradientValues = Newtonsoft.Json.JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Color.ColorPosition>>("[{\"color\":-65536,\"position\":0.0},{\"color\":-256,\"position\":0.17},{\"color\":-16711936,\"position\":0.33},{\"color\":-16711681,\"position\":0.5},{\"color\":-16776961,\"position\":0.67},{\"color\":-65281,\"position\":0.83},{\"color\":-65536,\"position\":1.0},{\"color\":-65536,\"position\":0.0},{\"color\":-256,\"position\":0.17},{\"color\":-16711936,\"position\":0.33},{\"color\":-16711681,\"position\":0.5},{\"color\":-16776961,\"position\":0.67},{\"color\":-65281,\"position\":0.83},{\"color\":-65536,\"position\":1.0},{\"color\":-65536,\"position\":0.0},{\"color\":-256,\"position\":0.17},{\"color\":-16711936,\"position\":0.33},{\"color\":-16711681,\"position\":0.5},{\"color\":-16776961,\"position\":0.67},{\"color\":-65281,\"position\":0.83},{\"color\":-65536,\"position\":1.0}]");
            // The Css text repeats the same seven stops as percentages 0% to 100% in three
            // gradient syntaxes, one per line.
            uw.Css = "background: -o-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);\nbackground: -ms-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);\nbackground: linear-gradient(to bottom, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);";
            uw.Name = "Gradient";
            uw.Tag = "";
            uw.Category = "";
            uw.PublicVariable = false;
            uw.ExportToAndroid = true;
            uw.ExportToIOS = true;
            AddNode(uw);
            // HSB node that builds the manual sky color: H from uy, S from the inverse vc, B from
            // vu. Its Color goes to vn's Color1.
            NodeColorHSB ux = new NodeColorHSB();
            ux.PrefsGuidID = "Nc9497075c4594a5e934a91805bde7851";
            ux.Hex = "";
            ux.Name = "Color HSB";
            ux.Tag = "";
            ux.Category = "";
            ux.PublicVariable = false;
            ux.ExportToAndroid = true;
            ux.ExportToIOS = true;
            AddNode(ux);
            // Splits uw's color into components; only its H output is linked, into ux.
            NodeColorToHsb uy = new NodeColorToHsb();
            uy.PrefsGuidID = "Nba8b113d3b3844e8b43ce1f04dad375f";
            uy.Name = "Color 2 HSV";
            uy.Tag = "";
            uy.Category = "";
            uy.PublicVariable = false;
            uy.ExportToAndroid = true;
            uy.ExportToIOS = true;
            AddNode(uy);
            // Manual sky toggle, linked to vn's Index. It starts false, and no preset stores a
            // value for it.
            ManualSkyColor20.PrefsGuidID = "Nd3f3e5ee6a444744ae0ca454ff5928a7";
            ManualSkyColor20.Active = false;
            ManualSkyColor20.ActiveDefaultValue = false;
            ManualSkyColor20.SaveToUserPrefs = true;
            ManualSkyColor20.Name = "Manual Sky Color";
            ManualSkyColor20.Tag = "ManualSkycolor";
            ManualSkyColor20.Category = "Brightness";
            ManualSkyColor20.PublicVariable = true;
            ManualSkyColor20.ExportToAndroid = true;
            ManualSkyColor20.ExportToIOS = true;
            AddNode(ManualSkyColor20);
            // Conditional with B fixed at 0.5 and A from DynamicSkySat20's Active output. Its Out
            // feeds vb's A.
            NodeConditionalFloat uz = new NodeConditionalFloat();
            uz.PrefsGuidID = "Nc4eb98c6e500454a8206f15afc3abb05";
            uz.B = 0.5f;
            uz.Name = "A > B";
            uz.Tag = "";
            uz.Category = "";
            uz.PublicVariable = false;
            uz.ExportToAndroid = true;
            uz.ExportToIOS = true;
            AddNode(uz);
            // Toggle that feeds uz's A. It starts true and no preset stores a value for it.
            DynamicSkySat20.PrefsGuidID = "Na86690309f484c419c9fc0a1696550b6";
            DynamicSkySat20.Active = true;
            DynamicSkySat20.ActiveDefaultValue = true;
            DynamicSkySat20.SaveToUserPrefs = true;
            DynamicSkySat20.Name = "Dynamic Sky Sat";
            DynamicSkySat20.Tag = "ManualColor";
            DynamicSkySat20.Category = "";
            DynamicSkySat20.PublicVariable = true;
            DynamicSkySat20.ExportToAndroid = true;
            DynamicSkySat20.ExportToIOS = true;
            AddNode(DynamicSkySat20);
            // Perlin source for the manual sky saturation, Frequency 13, Mult 2, clamped, linked
            // into vd.
            NodePerlinTimeBased va = new NodePerlinTimeBased();
            va.PrefsGuidID = "N66f3e67e97fc40f29d8c65c2273047e3";
            va.Frequency = 13d;
            va.Offset = 13654d;
            va.Mult = 2f;
            va.Repeat = -1;
            va.ClampTo0_1 = true;
            va.RandomOffset = true;
            va.Name = "Perlin Time";
            va.Tag = "";
            va.Category = "";
            va.PublicVariable = false;
            va.ExportToAndroid = true;
            va.ExportToIOS = true;
            AddNode(va);
            // Multiplier whose A is uz's Out and B is vd's Out; the product goes to vc.
            NodeMultiplyFloat vb = new NodeMultiplyFloat();
            vb.PrefsGuidID = "N0a4b2fecc78049ceab962d4f096c4a60";
            vb.Name = "x Mult";
            vb.Tag = "";
            vb.Category = "";
            vb.PublicVariable = false;
            vb.ExportToAndroid = true;
            vb.ExportToIOS = true;
            AddNode(vb);
            // Takes vb's product on Input and sends its Out to ux's S, so the saturation of the
            // manual sky color comes from this node.
            NodeInverseFloat vc = new NodeInverseFloat();
            vc.PrefsGuidID = "N5a41461e328e4a67a26d29b83697593f";
            vc.Name = "Inverse 1-input";
            vc.Tag = "";
            vc.Category = "";
            vc.PublicVariable = false;
            vc.ExportToAndroid = true;
            vc.ExportToIOS = true;
            AddNode(vc);
            // Maps va's output onto To 0..0.7, the only range map in Setup whose upper To bound is
            // below 1. Read linearly, a Perlin value of 0.5 becomes 0.35.
            NodeMapFromToRange vd = new NodeMapFromToRange();
            vd.PrefsGuidID = "N74863f42831b47558a79274fc5a1efa6";
            vd.FromMax = 1f;
            vd.FromMin = 0f;
            vd.ToMax = 0.7f;
            vd.ToMin = 0f;
            vd.Name = "From 2 Range";
            vd.Tag = "";
            vd.Category = "";
            vd.PublicVariable = false;
            vd.ExportToAndroid = true;
            vd.ExportToIOS = true;
            AddNode(vd);
            // Conditional with A fixed at 0.05 and B from vv's eased brightness. Its Out is linked
            // to uu's SetOffCommand.
            NodeConditionalFloat ve = new NodeConditionalFloat();
            ve.PrefsGuidID = "N8cd4e1eee80d4f5aa2280601ed8f8943";
            ve.A = 0.05f;
            ve.Name = "A > B";
            ve.Tag = "";
            ve.Category = "";
            ve.PublicVariable = false;
            ve.ExportToAndroid = true;
            ve.ExportToIOS = true;
            AddNode(ve);
            // Swatch showing vg's gradient color.
            NodeColorSwatchInteger vf = new NodeColorSwatchInteger();
            vf.PrefsGuidID = "N41d20d10407d44698679d863235ae52d";
            vf.Name = "Color";
            vf.Tag = "";
            vf.Category = "";
            vf.PublicVariable = false;
            vf.ExportToAndroid = true;
            vf.ExportToIOS = true;
            AddNode(vf);
            // Gradient of five stops for the Color1 branch of ur, selected by vh. Its Color goes
            // to vf and to vy.
            NodeGradientRamp vg = new NodeGradientRamp();
            vg.PrefsGuidID = "N8511cda45f114d82a2d5b6148d6811c4";
            vg.GradientValues = Newtonsoft.Json.JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Color.ColorPosition>>("[{\"color\":-1203968,\"position\":0.00492},{\"color\":-2376856,\"position\":0.27267},{\"color\":-1398528,\"position\":0.57582},{\"color\":-5999104,\"position\":0.81384},{\"color\":-744448,\"position\":0.99147}]");
            vg.Css = "";
            vg.Name = "Gradient";
            vg.Tag = "";
            vg.Category = "";
            vg.PublicVariable = false;
            vg.ExportToAndroid = true;
            vg.ExportToIOS = true;
            AddNode(vg);
            // Perlin node named SANDSTORM driving vg's Select, Frequency 20, Mult 1, clamped.
            NodePerlinTimeBased vh = new NodePerlinTimeBased();
            vh.PrefsGuidID = "N9c049b6ae01448009ae832b04faf0fee";
            vh.Frequency = 20d;
            vh.Offset = 5519d;
            vh.Mult = 1f;
            vh.Repeat = -1;
            vh.ClampTo0_1 = true;
            vh.RandomOffset = true;
            vh.Name = "SANDSTORM";
            vh.Tag = "";
            vh.Category = "";
            vh.PublicVariable = false;
            vh.ExportToAndroid = true;
            vh.ExportToIOS = true;
            AddNode(vh);
            // Swatch showing vj's gradient color.
            NodeColorSwatchInteger vi = new NodeColorSwatchInteger();
            vi.PrefsGuidID = "N3905a9823bc74fca8f4c061b665c7c87";
            vi.Name = "Color";
            vi.Tag = "";
            vi.Category = "";
            vi.PublicVariable = false;
            vi.ExportToAndroid = true;
            vi.ExportToIOS = true;
            AddNode(vi);
            // Gradient of five stops for the Color2 branch of ur, selected by vk. Its Color goes
            // to vi and to wb.
            NodeGradientRamp vj = new NodeGradientRamp();
            vj.PrefsGuidID = "N7d79c2ef805b4e898eb01394eb6bcc78";
            vj.GradientValues = Newtonsoft.Json.JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Color.ColorPosition>>("[{\"color\":-9305888,\"position\":0.00492},{\"color\":-3552159,\"position\":0.3411},{\"color\":-2257664,\"position\":0.57582},{\"color\":-6511616,\"position\":0.70312},{\"color\":-7339801,\"position\":0.99146}]");
            vj.Css = "";
            vj.Name = "Gradient";
            vj.Tag = "";
            vj.Category = "";
            vj.PublicVariable = false;
            vj.ExportToAndroid = true;
            vj.ExportToIOS = true;
            AddNode(vj);
            // Perlin node named SINISTER driving vj's Select, Frequency 5, Mult 2, clamped.
            NodePerlinTimeBased vk = new NodePerlinTimeBased();
            vk.PrefsGuidID = "N95f110bb5d454f4ea6515dd7ee43cff2";
            vk.Frequency = 5d;
            vk.Offset = 806d;
            vk.Mult = 2f;
            vk.Repeat = -1;
            vk.ClampTo0_1 = true;
            vk.RandomOffset = true;
            vk.Name = "SINISTER";
            vk.Tag = "";
            vk.Category = "";
            vk.PublicVariable = false;
            vk.ExportToAndroid = true;
            vk.ExportToIOS = true;
            AddNode(vk);
            // HSB node for the Color1 branch: H from vy, S from vx, B from vu. Its Color goes to
            // ur's Color1.
            NodeColorHSB vl = new NodeColorHSB();
            vl.PrefsGuidID = "Ne9c6c3fc416a417ea91c00ebf827f870";
            vl.Hex = "";
            vl.Name = "Color HSB";
            vl.Tag = "";
            vl.Category = "";
            vl.PublicVariable = false;
            vl.ExportToAndroid = true;
            vl.ExportToIOS = true;
            AddNode(vl);
            // HSB node for the Color2 branch: H from wb, S from wa, B from vu. Its Color goes to
            // ur's Color2.
            NodeColorHSB vm = new NodeColorHSB();
            vm.PrefsGuidID = "Ncb4d5c9ea7ba40f0acfb3391b4ce59da";
            vm.Hex = "";
            vm.Name = "Color HSB";
            vm.Tag = "";
            vm.Category = "";
            vm.PublicVariable = false;
            vm.ExportToAndroid = true;
            vm.ExportToIOS = true;
            AddNode(vm);
            // Second color switch. Color0 takes ur's result, Color1 takes the manual sky color ux,
            // and Index comes from ManualSkyColor20's Active. Color2, Color3 and Color4 are set to
            // 0, and its Color output feeds uu.
            NodeColorSwitch vn = new NodeColorSwitch();
            vn.PrefsGuidID = "N476e01817cce43c8be65cb7b9ec1ce2f";
            vn.Color2 = 0;
            vn.Color3 = 0;
            vn.Color4 = 0;
            vn.Name = "Color Switch";
            vn.Tag = "";
            vn.Category = "";
            vn.PublicVariable = false;
            vn.ExportToAndroid = true;
            vn.ExportToIOS = true;
            AddNode(vn);
            // Lerp for the Color0 branch's saturation. From is vp, Mix is vq and To is vs's S; the
            // result goes to vr.
            NodeLerpFloat vo = new NodeLerpFloat();
            vo.PrefsGuidID = "N7fdbd96aec11435983e5a74c78b9295f";
            vo.Name = "Lerp/ Mix";
            vo.Tag = "";
            vo.Category = "";
            vo.PublicVariable = false;
            vo.ExportToAndroid = true;
            vo.ExportToIOS = true;
            AddNode(vo);
            // Perlin source shared as From by the three saturation lerps vo, vw and vz; Frequency
            // 20, Mult 3, clamped.
            NodePerlinTimeBased vp = new NodePerlinTimeBased();
            vp.PrefsGuidID = "Nbe02cc6c6e494d41b3cf3efb300672f1";
            vp.Frequency = 20d;
            vp.Offset = 47569d;
            vp.Mult = 3f;
            vp.Repeat = -1;
            vp.ClampTo0_1 = true;
            vp.RandomOffset = true;
            vp.Name = "Perlin Time";
            vp.Tag = "";
            vp.Category = "";
            vp.PublicVariable = false;
            vp.ExportToAndroid = true;
            vp.ExportToIOS = true;
            AddNode(vp);
            // Perlin source shared as Mix by vo, vw and vz; Frequency 12, Mult 2, clamped.
            NodePerlinTimeBased vq = new NodePerlinTimeBased();
            vq.PrefsGuidID = "N9c07eeafbe84489893b4d7ab567b1e39";
            vq.Frequency = 12d;
            vq.Offset = 27883d;
            vq.Mult = 2f;
            vq.Repeat = -1;
            vq.ClampTo0_1 = true;
            vq.RandomOffset = true;
            vq.Name = "Perlin Time";
            vq.Tag = "";
            vq.Category = "";
            vq.PublicVariable = false;
            vq.ExportToAndroid = true;
            vq.ExportToIOS = true;
            AddNode(vq);
            // Maps vo's result onto 0.7..1 for vt's S. Read linearly, 0 becomes 0.7 and 0.5
            // becomes 0.85, so saturation on this branch stays at or above 0.7.
            NodeMapFromToRange vr = new NodeMapFromToRange();
            vr.PrefsGuidID = "N1db01f66dc614d249dc7a9f79cc29b16";
            vr.FromMax = 1f;
            vr.FromMin = 0f;
            vr.ToMax = 1f;
            vr.ToMin = 0.7f;
            vr.Name = "From 2 Range";
            vr.Tag = "";
            vr.Category = "";
            vr.PublicVariable = false;
            vr.ExportToAndroid = true;
            vr.ExportToIOS = true;
            AddNode(vr);
            // Splits un's color: H goes straight to vt and S becomes the To end of lerp vo.
            NodeColorToHsb vs = new NodeColorToHsb();
            vs.PrefsGuidID = "Nc639098fc5e6470c80111fa27f485fbf";
            vs.Name = "Color 2 HSV";
            vs.Tag = "";
            vs.Category = "";
            vs.PublicVariable = false;
            vs.ExportToAndroid = true;
            vs.ExportToIOS = true;
            AddNode(vs);
            // HSB node for the Color0 branch: H from vs, S from vr, B from vu. Its Color goes to
            // ur's Color0.
            NodeColorHSB vt = new NodeColorHSB();
            vt.PrefsGuidID = "N87b288084e18457a8ffaafd1e7d4bbcf";
            vt.Hex = "";
            vt.Name = "Color HSB";
            vt.Tag = "";
            vt.Category = "";
            vt.PublicVariable = false;
            vt.ExportToAndroid = true;
            vt.ExportToIOS = true;
            AddNode(vt);
            // Sky brightness slider, linked into the ease node vv. Controls stores 0.366428882,
            // matching this start value; Default stores 0.3544146, and Sandstorm and Sinister
            // 0.126402244.
            BgBrightness20.PrefsGuidID = "N7c3d4182b7bb4f85ae6c0a4c6606a391";
            BgBrightness20.Mult = 1f;
            BgBrightness20.Mute = false;
            BgBrightness20.UserValue = 0.366428882f;
            BgBrightness20.DefaultStartValue = 0.366428882f;
            BgBrightness20.SaveToUserPrefs = true;
            BgBrightness20.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{}", new Nodes.JsonConverters.Int32Converter());
            BgBrightness20.Name = "BgBrightness";
            BgBrightness20.Tag = "Sky brightness";
            BgBrightness20.Category = "Brightness";
            BgBrightness20.PublicVariable = true;
            BgBrightness20.ExportToAndroid = true;
            BgBrightness20.ExportToIOS = true;
            AddNode(BgBrightness20);
            // Maps vv's eased output onto 0.005..1 and feeds the B input of vt, vl, vm and ux, so
            // one slider sets brightness for all four HSB nodes. Read linearly, an input of 0
            // gives 0.005 rather than 0.
            NodeMapFromToRange vu = new NodeMapFromToRange();
            vu.PrefsGuidID = "N240ac0831d4c41efbcb7a315d59d564a";
            vu.FromMax = 1f;
            vu.FromMin = 0f;
            vu.ToMax = 1f;
            vu.ToMin = 0.005f;
            vu.Name = "From 2 Range";
            vu.Tag = "";
            vu.Category = "";
            vu.PublicVariable = false;
            vu.ExportToAndroid = true;
            vu.ExportToIOS = true;
            AddNode(vu);
            // Ease curve between BgBrightness20 and the brightness map. Its control values are T1
            // (35, 39) and T2 (78, 59). Output goes both to vu's In and to ve's B.
            NodeCustomEaseValue vv = new NodeCustomEaseValue();
            vv.PrefsGuidID = "N0051d9138e6f4ceb89bbaf558ab970f2";
            vv.T1X = 35d;
            vv.T1Y = 39d;
            vv.T2X = 78d;
            vv.T2Y = 59d;
            vv.Name = "Ease curve";
            vv.Tag = "";
            vv.Category = "";
            vv.PublicVariable = false;
            vv.ExportToAndroid = true;
            vv.ExportToIOS = true;
            AddNode(vv);
            // Lerp for the Color1 branch's saturation: From vp, Mix vq, To vy's S; the result goes
            // to vx.
            NodeLerpFloat vw = new NodeLerpFloat();
            vw.PrefsGuidID = "N7571fe1dc32a4235aca329854f131910";
            vw.Name = "Lerp/ Mix";
            vw.Tag = "";
            vw.Category = "";
            vw.PublicVariable = false;
            vw.ExportToAndroid = true;
            vw.ExportToIOS = true;
            AddNode(vw);
            // Maps vw's result onto 0.7..1 for vl's S, with the same bounds as vr.
            NodeMapFromToRange vx = new NodeMapFromToRange();
            vx.PrefsGuidID = "Nf4873ed38214443cb37381c793d2ae64";
            vx.FromMax = 1f;
            vx.FromMin = 0f;
            vx.ToMax = 1f;
            vx.ToMin = 0.7f;
            vx.Name = "From 2 Range";
            vx.Tag = "";
            vx.Category = "";
            vx.PublicVariable = false;
            vx.ExportToAndroid = true;
            vx.ExportToIOS = true;
            AddNode(vx);
            // Splits vg's color: H goes to vl and S to vw's To.
            NodeColorToHsb vy = new NodeColorToHsb();
            vy.PrefsGuidID = "Ne397008290de4be39ff21ee685ca0249";
            vy.Name = "Color 2 HSV";
            vy.Tag = "";
            vy.Category = "";
            vy.PublicVariable = false;
            vy.ExportToAndroid = true;
            vy.ExportToIOS = true;
            AddNode(vy);
            // Lerp for the Color2 branch's saturation: From vp, Mix vq, To wb's S; the result goes
            // to wa.
            NodeLerpFloat vz = new NodeLerpFloat();
            vz.PrefsGuidID = "N202aa8c51064411c900c6f3cbd723619";
            vz.Name = "Lerp/ Mix";
            vz.Tag = "";
            vz.Category = "";
            vz.PublicVariable = false;
            vz.ExportToAndroid = true;
            vz.ExportToIOS = true;
            AddNode(vz);
            // Maps vz's result onto 0.7..1 for vm's S.
            NodeMapFromToRange wa = new NodeMapFromToRange();
            wa.PrefsGuidID = "Na3fd8c58bacb4078a6a6b78a05f56627";
            wa.FromMax = 1f;
            wa.FromMin = 0f;
            wa.ToMax = 1f;
            wa.ToMin = 0.7f;
            wa.Name = "From 2 Range";
            wa.Tag = "";
            wa.Category = "";
            wa.PublicVariable = false;
            wa.ExportToAndroid = true;
            wa.ExportToIOS = true;
            AddNode(wa);
            // Splits vj's color: H goes to vm and S to vz's To.
            NodeColorToHsb wb = new NodeColorToHsb();
            wb.PrefsGuidID = "N6cb990ea783046ba98dcae7cae9f3a38";
            wb.Name = "Color 2 HSV";
            wb.Tag = "";
            wb.Category = "";
            wb.PublicVariable = false;
            wb.ExportToAndroid = true;
            wb.ExportToIOS = true;
            AddNode(wb);
            // Its PIndex output is linked to ur's Index, which picks among the three branch
            // colors, and also to wd.
            NodePresetIndex wc = new NodePresetIndex();
            wc.PrefsGuidID = "Ndf1ab7f464fd416586f8622b13e2341b";
            wc.Name = "PresetIndex";
            wc.Tag = "";
            wc.Category = "";
            wc.PublicVariable = false;
            wc.ExportToAndroid = true;
            wc.ExportToIOS = true;
            AddNode(wc);
            // Its inInt input is linked from wc's PIndex. inFloat, inDouble and inString start at
            // zero or empty and are not linked.
            NodePrintValue wd = new NodePrintValue();
            wd.PrefsGuidID = "N6f865460c2784bffbeebe0924a9550d3";
            wd.inFloat = 0f;
            wd.inDouble = 0d;
            wd.inString = "";
            wd.Name = "Print Value";
            wd.Tag = "";
            wd.Category = "";
            wd.PublicVariable = false;
            wd.ExportToAndroid = true;
            wd.ExportToIOS = true;
            AddNode(wd);
            // Main mixer with FadeTime 1 and Active true. FaderVolume starts at 0f and
            // MasterVolume is linked from wf; it is attached to TimeLoop21.
            NodeMixerSolution we = new NodeMixerSolution();
            we.PrefsGuidID = "N25ea35cd80014cd492fc7ed179f2d6be";
            we.FadeTime = 1;
            we.Active = true;
            we.FaderVolume = 0f;
            we.Name = "Main Mixer";
            we.Tag = "";
            we.Category = "";
            we.PublicVariable = false;
            we.ExportToAndroid = true;
            we.ExportToIOS = true;
            AddNode(we);
            // Master toggle named muteAll. Its Active output feeds wf's A, it starts true, and
            // every preset and Controls store true for it.
            MuteAll20.PrefsGuidID = "N4892c05ce0134cf29426e40034221667";
            MuteAll20.Active = true;
            MuteAll20.ActiveDefaultValue = true;
            MuteAll20.SaveToUserPrefs = true;
            MuteAll20.Name = "muteAll";
            MuteAll20.Tag = "Master volume";
            MuteAll20.Category = "";
            MuteAll20.PublicVariable = true;
            MuteAll20.ExportToAndroid = true;
            MuteAll20.ExportToIOS = true;
            AddNode(MuteAll20);
            // Master volume slider, linked to wf's B. It is 1.0 in its start value, in every
            // preset and in Controls.
            MasterVolume20.PrefsGuidID = "N9346698bcd9c4b6e9992d5230cb9a979";
            MasterVolume20.Mult = 1f;
            MasterVolume20.Mute = false;
            MasterVolume20.UserValue = 1f;
            MasterVolume20.DefaultStartValue = 1f;
            MasterVolume20.SaveToUserPrefs = true;
            MasterVolume20.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"Icon\":\"mastervolume.png\"}", new Nodes.JsonConverters.Int32Converter());
            MasterVolume20.Name = "MasterVolume";
            MasterVolume20.Tag = "Master volume";
            MasterVolume20.Category = "Volume";
            MasterVolume20.PublicVariable = true;
            MasterVolume20.ExportToAndroid = true;
            MasterVolume20.ExportToIOS = true;
            AddNode(MasterVolume20);
            // Combines MuteAll20's Active on A with MasterVolume20 on B and sends the result to
            // we's MasterVolume.
            NodeMultiplyFloat wf = new NodeMultiplyFloat();
            wf.PrefsGuidID = "N3a6d3555c0454f9d816fc416cc66d0a7";
            wf.Name = "x Mult";
            wf.Tag = "";
            wf.Category = "";
            wf.PublicVariable = false;
            wf.ExportToAndroid = true;
            wf.ExportToIOS = true;
            AddNode(wf);
            #endregion
            #region connections
            // Attaches 37 nodes to the loop: the Perlin sources, the audio and effects players,
            // the light platform and command producer, the color swatches, the HSB nodes and the
            // mixer. Range maps, clamps, adders, multipliers, lerps, gradients and sliders are not
            // attached.
            TimeLoop21.Attach(b);
            TimeLoop21.Attach(m);
            TimeLoop21.Attach(p);
            TimeLoop21.Attach(@as);
            TimeLoop21.Attach(by);
            TimeLoop21.Attach(@do);
            TimeLoop21.Attach(on);
            TimeLoop21.Attach(te);
            TimeLoop21.Attach(tf);
            TimeLoop21.Attach(tg);
            TimeLoop21.Attach(tm);
            TimeLoop21.Attach(to);
            TimeLoop21.Attach(tp);
            TimeLoop21.Attach(tv);
            TimeLoop21.Attach(tx);
            TimeLoop21.Attach(ty);
            TimeLoop21.Attach(ue);
            TimeLoop21.Attach(ug);
            TimeLoop21.Attach(uh);
            TimeLoop21.Attach(uo);
            TimeLoop21.Attach(up);
            TimeLoop21.Attach(uq);
            TimeLoop21.Attach(ut);
            TimeLoop21.Attach(uu);
            TimeLoop21.Attach(uv);
            TimeLoop21.Attach(ux);
            TimeLoop21.Attach(va);
            TimeLoop21.Attach(vf);
            TimeLoop21.Attach(vh);
            TimeLoop21.Attach(vi);
            TimeLoop21.Attach(vk);
            TimeLoop21.Attach(vl);
            TimeLoop21.Attach(vm);
            TimeLoop21.Attach(vp);
            TimeLoop21.Attach(vq);
            TimeLoop21.Attach(vt);
            TimeLoop21.Attach(we);
            // Each OneWayLink names a source node and output port, then a target node and input
            // port, followed by the same three flags on every link. Port names are plain strings,
            // so a mistyped name is not caught by the compiler. This block wires the music player.
            OneWayLink wg = new OneWayLink(UserSlider57, "Out", b, "Volume", true, false, false);
            OneWayLink wh = new OneWayLink(e, "Instance", b, "FxPool", true, false, false);
            OneWayLink wi = new OneWayLink(OccurrenceSlider53, "Ref", b, "IRndProvider", true, false, false);
            OneWayLink wj = new OneWayLink(MUSIC19, "Active", b, "Active", true, false, false);
            // The background panning path m → l → up and the background volume path that starts at
            // Variation240.
            OneWayLink wk = new OneWayLink(m, "Out", l, "In", true, false, false);
            OneWayLink wl = new OneWayLink(Variation240, "Out", p, "Mult", true, false, false);
            OneWayLink wm = new OneWayLink(p, "Out", s, "In", true, false, false);
            OneWayLink wn = new OneWayLink(s, "Out", t, "A", true, false, false);
            OneWayLink wo = new OneWayLink(UserSlider58, "Out", t, "B", true, false, false);
            OneWayLink wp = new OneWayLink(t, "Out", v, "In", true, false, false);
            OneWayLink wq = new OneWayLink(UserSlider58, "Out", x, "B", true, false, false);
            OneWayLink wr = new OneWayLink(v, "Out", y, "A", true, false, false);
            OneWayLink ws = new OneWayLink(x, "OutR", y, "B", true, false, false);
            // Sandstorm links. Both wind loops follow the one toggle, while their volume chains
            // run in parallel from UserSlider59 through separate noise nodes.
            OneWayLink wt = new OneWayLink(SANDSTORM, "Active", @as, "Active", true, false, false);
            OneWayLink wu = new OneWayLink(SANDSTORM, "Active", by, "Active", true, false, false);
            OneWayLink wv = new OneWayLink(Variation241, "Out", @do, "Mult", true, false, false);
            OneWayLink ww = new OneWayLink(@do, "Out", dp, "In", true, false, false);
            OneWayLink wx = new OneWayLink(dp, "Out", @if, "A", true, false, false);
            OneWayLink wy = new OneWayLink(@if, "Out", @in, "In", true, false, false);
            OneWayLink wz = new OneWayLink(ip, "OutR", @is, "B", true, false, false);
            OneWayLink xa = new OneWayLink(@is, "Out", @as, "Volume", true, false, false);
            OneWayLink xb = new OneWayLink(Variation242, "Out", on, "Mult", true, false, false);
            OneWayLink xc = new OneWayLink(on, "Out", @or, "In", true, false, false);
            OneWayLink xd = new OneWayLink(@or, "Out", px, "A", true, false, false);
            OneWayLink xe = new OneWayLink(UserSlider59, "Out", px, "B", true, false, false);
            OneWayLink xf = new OneWayLink(px, "Out", qr, "In", true, false, false);
            OneWayLink xg = new OneWayLink(UserSlider59, "Out", ta, "B", true, false, false);
            OneWayLink xh = new OneWayLink(qr, "Out", tb, "A", true, false, false);
            OneWayLink xi = new OneWayLink(ta, "OutR", tb, "B", true, false, false);
            OneWayLink xj = new OneWayLink(tb, "Out", by, "Volume", true, false, false);
            OneWayLink xk = new OneWayLink(UserSlider59, "Out", ip, "B", true, false, false);
            OneWayLink xl = new OneWayLink(@in, "Out", tc, "A", true, false, false);
            OneWayLink xm = new OneWayLink(tc, "Out", @is, "A", true, false, false);
            OneWayLink xn = new OneWayLink(UserSlider59, "Out", @if, "B", true, false, false);
            // Fire links: FIRE5 drives te's Active, tf → td drives Panning, and the tg chain with
            // UserSlider60 drives Volume.
            OneWayLink xo = new OneWayLink(FIRE5, "Active", te, "Active", true, false, false);
            OneWayLink xp = new OneWayLink(td, "Out", te, "Panning", true, false, false);
            OneWayLink xq = new OneWayLink(tf, "Out", td, "In", true, false, false);
            OneWayLink xr = new OneWayLink(Variation243, "Out", tg, "Mult", true, false, false);
            OneWayLink xs = new OneWayLink(tg, "Out", th, "In", true, false, false);
            OneWayLink xt = new OneWayLink(th, "Out", ti, "A", true, false, false);
            OneWayLink xu = new OneWayLink(UserSlider60, "Out", ti, "B", true, false, false);
            OneWayLink xv = new OneWayLink(ti, "Out", tj, "In", true, false, false);
            OneWayLink xw = new OneWayLink(UserSlider60, "Out", tk, "B", true, false, false);
            OneWayLink xx = new OneWayLink(tj, "Out", tl, "A", true, false, false);
            OneWayLink xy = new OneWayLink(tk, "OutR", tl, "B", true, false, false);
            OneWayLink xz = new OneWayLink(tl, "Out", te, "Volume", true, false, false);
            // Snake, weird-noise and sand links share one shape: a pool node's Instance feeds both
            // an auto player and a single-shot player, and the occurrence slider and toggle feed
            // the auto player only.
            OneWayLink ya = new OneWayLink(tn, "Instance", tm, "FxPool", true, false, false);
            OneWayLink yb = new OneWayLink(OccurrenceSlider54, "Ref", tm, "IRndProvider", true, false, false);
            OneWayLink yc = new OneWayLink(SNAKES2, "Active", tm, "Active", true, false, false);
            OneWayLink yd = new OneWayLink(tn, "Instance", to, "FxPool", true, false, false);
            OneWayLink ye = new OneWayLink(UserSlider61, "Out", to, "Volume", true, false, false);
            OneWayLink yf = new OneWayLink(Variation244, "Out", tp, "Mult", true, false, false);
            OneWayLink yg = new OneWayLink(tp, "Out", tq, "In", true, false, false);
            OneWayLink yh = new OneWayLink(tq, "Out", tr, "A", true, false, false);
            OneWayLink yi = new OneWayLink(UserSlider61, "Out", tr, "B", true, false, false);
            OneWayLink yj = new OneWayLink(tr, "Out", ts, "In", true, false, false);
            OneWayLink yk = new OneWayLink(UserSlider61, "Out", tt, "B", true, false, false);
            OneWayLink yl = new OneWayLink(ts, "Out", tu, "A", true, false, false);
            OneWayLink ym = new OneWayLink(tt, "OutR", tu, "B", true, false, false);
            OneWayLink yn = new OneWayLink(tu, "Out", tm, "Volume", true, false, false);
            OneWayLink yo = new OneWayLink(tw, "Instance", tv, "FxPool", true, false, false);
            OneWayLink yp = new OneWayLink(OccurrenceSlider55, "Ref", tv, "IRndProvider", true, false, false);
            OneWayLink yq = new OneWayLink(WEIRDNOISES8, "Active", tv, "Active", true, false, false);
            OneWayLink yr = new OneWayLink(tw, "Instance", tx, "FxPool", true, false, false);
            OneWayLink ys = new OneWayLink(UserSlider62, "Out", tx, "Volume", true, false, false);
            OneWayLink yt = new OneWayLink(Variation245, "Out", ty, "Mult", true, false, false);
            OneWayLink yu = new OneWayLink(ty, "Out", tz, "In", true, false, false);
            OneWayLink yv = new OneWayLink(tz, "Out", ua, "A", true, false, false);
            OneWayLink yw = new OneWayLink(UserSlider62, "Out", ua, "B", true, false, false);
            OneWayLink yx = new OneWayLink(ua, "Out", ub, "In", true, false, false);
            OneWayLink yy = new OneWayLink(UserSlider62, "Out", uc, "B", true, false, false);
            OneWayLink yz = new OneWayLink(uc, "OutR", ud, "B", true, false, false);
            OneWayLink za = new OneWayLink(ub, "Out", ud, "A", true, false, false);
            OneWayLink zb = new OneWayLink(ud, "Out", tv, "Volume", true, false, false);
            OneWayLink zc = new OneWayLink(uf, "Instance", ue, "FxPool", true, false, false);
            OneWayLink zd = new OneWayLink(OccurrenceSlider56, "Ref", ue, "IRndProvider", true, false, false);
            OneWayLink ze = new OneWayLink(SAND, "Active", ue, "Active", true, false, false);
            OneWayLink zf = new OneWayLink(uf, "Instance", ug, "FxPool", true, false, false);
            OneWayLink zg = new OneWayLink(UserSlider63, "Out", ug, "Volume", true, false, false);
            OneWayLink zh = new OneWayLink(Variation246, "Out", uh, "Mult", true, false, false);
            OneWayLink zi = new OneWayLink(uh, "Out", ui, "In", true, false, false);
            OneWayLink zj = new OneWayLink(ui, "Out", uj, "A", true, false, false);
            OneWayLink zk = new OneWayLink(UserSlider63, "Out", uj, "B", true, false, false);
            OneWayLink zl = new OneWayLink(uj, "Out", uk, "In", true, false, false);
            OneWayLink zm = new OneWayLink(UserSlider63, "Out", ul, "B", true, false, false);
            OneWayLink zn = new OneWayLink(uk, "Out", um, "A", true, false, false);
            OneWayLink zo = new OneWayLink(ul, "OutR", um, "B", true, false, false);
            OneWayLink zp = new OneWayLink(um, "Out", ue, "Volume", true, false, false);
            // Light links start here: uo selects on un, and the platform's lightCmd goes to us.
            OneWayLink zq = new OneWayLink(uo, "Out", un, "Select", true, false, false);
            OneWayLink zr = new OneWayLink(BACKGROUND9, "Active", up, "Active", true, false, false);
            OneWayLink zs = new OneWayLink(l, "Out", up, "Panning", true, false, false);
            OneWayLink zt = new OneWayLink(y, "Out", up, "Volume", true, false, false);
            OneWayLink zu = new OneWayLink(uq, "lightCmd", us, "lightCmd", true, false, false);
            OneWayLink zv = new OneWayLink(SimpleRandomBetween24, "Ref", uu, "IRndProvider", true, false, false);
            OneWayLink zw = new OneWayLink(uu, "OutColor", uv, "Color", true, false, false);
            // Manual sky color path: SkyColor20 selects on uw, uy takes its hue into ux, and
            // DynamicSkySat20 feeds saturation through uz → vb → vc.
            OneWayLink zx = new OneWayLink(SkyColor20, "Out", uw, "Select", true, false, false);
            OneWayLink zy = new OneWayLink(uw, "Color", uy, "Color", true, false, false);
            OneWayLink zz = new OneWayLink(uy, "H", ux, "H", true, false, false);
            OneWayLink aaa = new OneWayLink(DynamicSkySat20, "Active", uz, "A", true, false, false);
            OneWayLink aab = new OneWayLink(uz, "Out", vb, "A", true, false, false);
            OneWayLink aac = new OneWayLink(vb, "Out", vc, "Input", true, false, false);
            OneWayLink aad = new OneWayLink(vc, "Out", ux, "S", true, false, false);
            OneWayLink aae = new OneWayLink(va, "Out", vd, "In", true, false, false);
            OneWayLink aaf = new OneWayLink(vd, "Out", vb, "B", true, false, false);
            OneWayLink aag = new OneWayLink(ve, "Out", uu, "SetOffCommand", true, false, false);
            OneWayLink aah = new OneWayLink(vg, "Color", vf, "Color", true, false, false);
            OneWayLink aai = new OneWayLink(vh, "Out", vg, "Select", true, false, false);
            OneWayLink aaj = new OneWayLink(vj, "Color", vi, "Color", true, false, false);
            OneWayLink aak = new OneWayLink(vk, "Out", vj, "Select", true, false, false);
            // ur's three branch colors go in as Color0..Color2, and ur's output plus ux become
            // vn's two live inputs, switched by ManualSkyColor20.
            OneWayLink aal = new OneWayLink(vl, "Color", ur, "Color1", true, false, false);
            OneWayLink aam = new OneWayLink(vm, "Color", ur, "Color2", true, false, false);
            OneWayLink aan = new OneWayLink(ur, "Color", vn, "Color0", true, false, false);
            OneWayLink aao = new OneWayLink(ux, "Color", vn, "Color1", true, false, false);
            OneWayLink aap = new OneWayLink(ManualSkyColor20, "Active", vn, "Index", true, false, false);
            OneWayLink aaq = new OneWayLink(vp, "Out", vo, "From", true, false, false);
            OneWayLink aar = new OneWayLink(vq, "Out", vo, "Mix", true, false, false);
            OneWayLink aas = new OneWayLink(vo, "Out", vr, "In", true, false, false);
            OneWayLink aat = new OneWayLink(vs, "S", vo, "To", true, false, false);
            OneWayLink aau = new OneWayLink(vr, "Out", vt, "S", true, false, false);
            OneWayLink aav = new OneWayLink(vs, "H", vt, "H", true, false, false);
            OneWayLink aaw = new OneWayLink(vt, "Color", ur, "Color0", true, false, false);
            OneWayLink aax = new OneWayLink(vu, "Out", vl, "B", true, false, false);
            OneWayLink aay = new OneWayLink(vu, "Out", ux, "B", true, false, false);
            OneWayLink aaz = new OneWayLink(vu, "Out", vm, "B", true, false, false);
            // BgBrightness20 passes through vv, then vu sets B on the four HSB nodes, and ve feeds
            // uu's SetOffCommand.
            OneWayLink aba = new OneWayLink(BgBrightness20, "Out", vv, "Input", true, false, false);
            OneWayLink abb = new OneWayLink(vv, "Output", vu, "In", true, false, false);
            OneWayLink abc = new OneWayLink(vv, "Output", ve, "B", true, false, false);
            OneWayLink abd = new OneWayLink(vw, "Out", vx, "In", true, false, false);
            OneWayLink abe = new OneWayLink(vx, "Out", vl, "S", true, false, false);
            OneWayLink abf = new OneWayLink(vg, "Color", vy, "Color", true, false, false);
            OneWayLink abg = new OneWayLink(vy, "H", vl, "H", true, false, false);
            OneWayLink abh = new OneWayLink(vy, "S", vw, "To", true, false, false);
            OneWayLink abi = new OneWayLink(vz, "Out", wa, "In", true, false, false);
            OneWayLink abj = new OneWayLink(wa, "Out", vm, "S", true, false, false);
            OneWayLink abk = new OneWayLink(vj, "Color", wb, "Color", true, false, false);
            OneWayLink abl = new OneWayLink(wb, "H", vm, "H", true, false, false);
            OneWayLink abm = new OneWayLink(wb, "S", vz, "To", true, false, false);
            OneWayLink abn = new OneWayLink(un, "Color", ut, "Color", true, false, false);
            OneWayLink abo = new OneWayLink(un, "Color", vs, "Color", true, false, false);
            OneWayLink abp = new OneWayLink(vu, "Out", vt, "B", true, false, false);
            // The preset index drives both the print node and ur's Index, so changing presets
            // changes which branch color reaches vn's Color0.
            OneWayLink abq = new OneWayLink(wc, "PIndex", wd, "inInt", true, false, false);
            OneWayLink abr = new OneWayLink(wc, "PIndex", ur, "Index", true, false, false);
            // vn's Color is the only color input of uu; both the branch colors and the manual sky
            // color pass through vn to reach the light commands.
            OneWayLink abs = new OneWayLink(vn, "Color", uu, "Color", true, false, false);
            OneWayLink abt = new OneWayLink(vq, "Out", vw, "Mix", true, false, false);
            OneWayLink abu = new OneWayLink(vp, "Out", vw, "From", true, false, false);
            OneWayLink abv = new OneWayLink(vq, "Out", vz, "Mix", true, false, false);
            OneWayLink abw = new OneWayLink(vp, "Out", vz, "From", true, false, false);
            // Master volume path: MuteAll20 and MasterVolume20 meet in wf, whose result sets we's
            // MasterVolume.
            OneWayLink abx = new OneWayLink(MuteAll20, "Active", wf, "A", true, false, false);
            OneWayLink aby = new OneWayLink(MasterVolume20, "Out", wf, "B", true, false, false);
            OneWayLink abz = new OneWayLink(wf, "Out", we, "MasterVolume", true, false, false);
            // Each node gets a GuidID that differs from its PrefsGuidID. The preset JSON refers
            // only to PrefsGuidID values, so these GuidID strings are separate identifiers.
            TimeLoop21.GuidID = "N387949b68c9d4fb59bc71e77c134278b";
            UserOwnsScene20.GuidID = "N22edcb16fdce486a807980081ed7ee72";
            b.GuidID = "Ncb452afed6f14b9fa4021115a1aa046d";
            UserSlider57.GuidID = "N8e312b763bee432bb36b20999f093cd8";
            e.GuidID = "N82059bfc1c3d41fcbb42a24cb4692fef";
            OccurrenceSlider53.GuidID = "N1822b6e9dc094d10bc7fbef1e44a91c5";
            MUSIC19.GuidID = "N3d96d4d39e704f0f8a8b37584afd3490";
            UserSlider58.GuidID = "N7a95fb35884e4ae188ea7f9d3e999e95";
            BACKGROUND9.GuidID = "N19d54915f13b4f9fa798ba94d031c6b8";
            l.GuidID = "N655aed0e447a4a35b912bea680c303a1";
            m.GuidID = "Ne87e001f6325456cb34db8e1a5e82197";
            Variation240.GuidID = "N241be6682696411eb2519c089d7d923b";
            p.GuidID = "N4f5649af9e8c4b0498a64f4f215cd9db";
            s.GuidID = "N33d1b371b3994235b65ff96eadaa400b";
            t.GuidID = "Nc94a865101a447f883fea02b6ff3f874";
            v.GuidID = "N42cb02fc898c45db960bf4709d396a7a";
            x.GuidID = "Nf4d3d8ba00fc4f90896a44da072c4038";
            y.GuidID = "N79376f5c604b4fa3851083b88e59db73";
            UserSlider59.GuidID = "Nb3d1d83c33fa4b87b7ef516cd7b632d8";
            SANDSTORM.GuidID = "N35f4477647744a83a6718c07e2bf0529";
            @as.GuidID = "Nadcfd98337fc4bb7ac9a3c71f2a9370b";
            by.GuidID = "Nd918c7ec91f84f56b3c71001db2fe5cc";
            Variation241.GuidID = "N22088da8035142059e77b3718c2cd0b7";
            @do.GuidID = "Nc3895b1f312745e0bbee91e813411bb4";
            dp.GuidID = "Nb5c485c013ab4bf48cc170d169fe46be";
            @if.GuidID = "N2be89a48fe184b96974f4262db974f5a";
            @in.GuidID = "N7bf92d0f39a349c3a7ef29164b15b646";
            ip.GuidID = "N01685753a929474c8a8d534274410d25";
            @is.GuidID = "Ncb5df0e8d4954394a32db32efcf53fff";
            Variation242.GuidID = "N9ad5932417fb406e9c8684a56b0f075c";
            on.GuidID = "N71069b1b149144b0b97a5b241a941099";
            @or.GuidID = "N523e9a176a5d48e1baa0c0063d69c7c3";
            px.GuidID = "Na5f156d9bd4b458f81b3ed1e4458519b";
            qr.GuidID = "N9322c10392c5404e9db0e58aa264a7e5";
            ta.GuidID = "N28756506c7ae45afb718b737ab912858";
            tb.GuidID = "N171a37e9961041b39e78762fff86befb";
            tc.GuidID = "N3a2bd9a1e5c44ddc885c1336a89ceba5";
            UserSlider60.GuidID = "N58818376e9e44f75bead369db5007891";
            FIRE5.GuidID = "Nd4f67f7b67614314a7cb15ed2b47ddc8";
            td.GuidID = "N04ca1284d2bc4633aa28010c0d02349a";
            te.GuidID = "N4f4e107a1e5c43e3b069545696fedeab";
            tf.GuidID = "N854d2f9c3d004212936176a34198763f";
            Variation243.GuidID = "Nc4f9fc00cc3f47b9bc74f3ab82c3bcd0";
            tg.GuidID = "N97de38355176476aab7a28918bbe0a15";
            th.GuidID = "Nc784357e4b1d4f47a670e00002b500ea";
            ti.GuidID = "Na3282cba8e48467aa68b9e467474b3b1";
            tj.GuidID = "N2e1e06ea2f1245ef90582a8fcb8fc3e0";
            tk.GuidID = "N172f037cb7e34da59fb6483e3976f551";
            tl.GuidID = "Ne76bba528f5847caba9c50fcf00a72c3";
            tm.GuidID = "Naddd0eb2155c4705b34c44cef0c6c5f8";
            UserSlider61.GuidID = "N88db04f492b34fd7a97a409f50386145";
            tn.GuidID = "N2c40f50662724d1d9e717c6ba1ec9be3";
            OccurrenceSlider54.GuidID = "N2cf1cb4ae9b042aaa2048d3264920386";
            SNAKES2.GuidID = "Nd4fb38f3630a41ac95233c39123fca59";
            to.GuidID = "N43ae3538443e4b54ba45dd48c3729923";
            Variation244.GuidID = "N686176db802348eb90271f331dd9b1c9";
            tp.GuidID = "N5e5de6146eb4436eb8d248f7beaa9dcf";
            tq.GuidID = "N333e7376d7d74a7cb6f54a5f27187d44";
            tr.GuidID = "N8ac1ba098a6c473c8464c71ec10fc9ec";
            ts.GuidID = "Na0d50838cca54ffca011c5fd09df2f26";
            tt.GuidID = "N489d9a610f4747048a77536bb57fa5b8";
            tu.GuidID = "N15b11774ea4a4d699d2f672baa93bbad";
            tv.GuidID = "N5a8dd701fb4a4d6f9c1b1d696dd45a09";
            tw.GuidID = "N79e604adc69a41afb2e509e55ffdefe4";
            OccurrenceSlider55.GuidID = "N4d3465a40a5a40ec86aa290fe7a0e76a";
            UserSlider62.GuidID = "Nd63f736275e8447d991acaa020c34f55";
            WEIRDNOISES8.GuidID = "N818b4b36b1794b72bf476ec258dd97a5";
            tx.GuidID = "Nde9f661479764a1ebed731464cd0c12d";
            Variation245.GuidID = "N2f5b51f8b45b4e1a91130433c85d7c43";
            ty.GuidID = "Nb67e120bf8f3438ea5bf9dc9e80f4a26";
            tz.GuidID = "Na7dde0655ff14bed819cb50074bbcf83";
            ua.GuidID = "N9f485c8db17f4e539b5198daad908f39";
            ub.GuidID = "N2d54da3fc0724e5ca2066b6d7d490fd8";
            uc.GuidID = "Ne6a623eb71144b8cbbd6f0eebd5cedb7";
            ud.GuidID = "N160d4eb4ca1c4416ae4b412cfea7d386";
            ue.GuidID = "Ndbbfe4b8105e4d6d9a924687175115f2";
            UserSlider63.GuidID = "Nfa0e4191ba594cd9893217b196cf179f";
            uf.GuidID = "Nf9fb202604a649b69b3ad511dbb21700";
            OccurrenceSlider56.GuidID = "N62a9246dc1a342deaeaeb23630ef0b63";
            SAND.GuidID = "N2c59da0491dc485ba79d7134adfb11ad";
            ug.GuidID = "N05761a41cddd47cf839cc4f5aada1648";
            Variation246.GuidID = "N30199694491b4c8bb3828c88c9c25378";
            uh.GuidID = "Nef9eada7ebb64877b8dea05cdf5361ff";
            ui.GuidID = "Nbc027d40d022418c94abf8961ba87f5e";
            uj.GuidID = "Na7712f7d7b044f1e88442f7cdaa38ed8";
            uk.GuidID = "N8652097a46984019a00ea76825264856";
            ul.GuidID = "N824fa04c662c4c85a29e517ae3f3008c";
            um.GuidID = "Nbc359c6841584bbc82dc9b23ee3051ed";
            un.GuidID = "N7d70c0960a3b4210adff1fb54b9f8cce";
            uo.GuidID = "N789fcfa48a894c5dbb94b120d343adfc";
            up.GuidID = "N1e9b99ab387b4f518ee461ed433339de";
            uq.GuidID = "Na720583e00fa44528d3698ef082c69df";
            ur.GuidID = "N97f1e153978b450dacb0b233ca98f716";
            us.GuidID = "N490a089424f043cd96038f09772e799f";
            ut.GuidID = "Nf00f5896bb4d4f1cab7e8e699cb90129";
            uu.GuidID = "Ne7c39c8bcc3a4af4a9bc68effdf8c2d8";
            SimpleRandomBetween24.GuidID = "N60d9bfd2ea3f402d8adda0f48d9428ac";
            uv.GuidID = "Na1d2dc2e820244339e90ef640705384f";
            SkyColor20.GuidID = "Nd6dfc045ad154e75a7487935b3b61372";
            uw.GuidID = "Neb0aa2b2a93f4b67b27ce43bf491a1bf";
            ux.GuidID = "Nc97323dd28c44dbd9371ac8815279fba";
            uy.GuidID = "N5df839e08a504f6e8faa53f7040b2673";
            ManualSkyColor20.GuidID = "N1e17a41adc78482f9950c2e9d5b82ea0";
            uz.GuidID = "N725f2dac2af342ddb25435aaee34d75e";
            DynamicSkySat20.GuidID = "Ne0c6a193829f4dfb8797504c96f3bf41";
            va.GuidID = "N9a3bbe7011974174a5b08ae45f167d02";
            vb.GuidID = "N45653874bca4405bb0ecce872a17e178";
            vc.GuidID = "N8f3d65bcb2b74cc489d7c6c16bb18629";
            vd.GuidID = "Nbb89ac1fdcdc4e2bbda1da53a4419511";
            ve.GuidID = "N201fe9c6ce94448586170cbb7b753467";
            vf.GuidID = "N1e60918102c34de68d83761f725f0698";
            vg.GuidID = "N0baff673b9004068a1a71b2062f1d7c4";
            vh.GuidID = "N3200a2d0cd90431596ea392943143332";
            vi.GuidID = "Ncfec5c4b44cb4f2cb70dd395df61fc63";
            vj.GuidID = "Ne434d7b5c1f34be9acf0d0091b3fa61a";
            vk.GuidID = "N4483e071e36a49568d1381694d3f8fb6";
            vl.GuidID = "N562a5857b9c64b489cb5def678ce286b";
            vm.GuidID = "N0c7ed117a50c413883ba56ed3cd76745";
            vn.GuidID = "Na52ed120d4d64d56aa4f97b0700e7eb8";
            vo.GuidID = "N7e849566efac48db9cc8c6a5880eafc2";
            vp.GuidID = "N9b3955829cab49059598daec288cf4c2";
            vq.GuidID = "Ndefd9310a6bf4ba09c4ef73404ad1a15";
            vr.GuidID = "N763405283da84fd88cfffd3c3202b2a2";
            vs.GuidID = "Naed587494b934c718a1c434595e3301b";
            vt.GuidID = "Nbdbd7df57d744ea2b347f7d06d8dbcab";
            BgBrightness20.GuidID = "N8a1d77730be94f1fbe4bdaf385ba8e9a";
            vu.GuidID = "N64849340ca964b6880056dc9f0c4d3f8";
            vv.GuidID = "N8313641cedc74a0991e0855f2cf324e5";
            vw.GuidID = "N37e3afb5d0d94c229bcacd5b89903bb6";
            vx.GuidID = "Nbec29fa2200f47c883817e7aaf0bda28";
            vy.GuidID = "N36a11ac621e74c2181e3043df87c13a1";
            vz.GuidID = "Nccc81ac312f146cbb41048a70c9ccbd7";
            wa.GuidID = "Na3b4f98ab5c644fbb51ddba12e3bf60d";
            wb.GuidID = "Nd1e20e14931e44c1a30a70ecf68d6ade";
            wc.GuidID = "Nc58acd0e65324807a9c651063bbea503";
            wd.GuidID = "Nc3d0261431a04bf2ba9a6885fe5af1f3";
            we.GuidID = "Ncb7cd3ca2e0d404aa497f31ca6bf8f6f";
            MuteAll20.GuidID = "N60e28e126aab40bd8f7a5f9599479818";
            MasterVolume20.GuidID = "Na0f6a821121a41beb7f99083228979cb";
            wf.GuidID = "N646298e21dc24a4f868333717090efe3";
            #endregion
            #region ui
            // Deserializes three presets, Default, Sandstorm and Sinister, plus a Controls entry.
            // Each lists booleans by PGuid for eight toggles, sliders for nine volume or
            // brightness sliders, and Pos for three occurrence sliders. Each PGuid must equal a
            // PrefsGuidID set above. The Controls values match the start values set in Setup, and
            // UIPresets_User and UIPresetUserNames ship empty.
            Uipresets.Data = Newtonsoft.Json.JsonConvert.DeserializeObject<global::Nodes.UIPresets.UIPresetData>("{\"GUID\":\"UI1f14dfe26d3f4359a407466e1a9b984e\",\"UIPresets\":[{\"Name\":\"Default\",\"NodeBooleanList\":[{\"PGuid\":\"N8414e30ff8fc44bba75b56a1e5fbd334\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N647396cda698405bbbbe13ea953fafd8\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"Nc864664dbd0e46efbf9ccef4ebdd163e\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N289d4f39fbd242f4806ed67efdedd2b2\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N31fcda5925fe42c189cecf19c1d6c8d3\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"Nf533791b75dc4ef1a085c45f8c1d53d2\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N126e2db69fb34a92b18dd831fc5a438e\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N4892c05ce0134cf29426e40034221667\",\"Value\":true,\"UserPreset\":false}],\"NodeUserSliderList\":[{\"PGuid\":\"Nf17ebe92d1b348d998a3074048514eb1\",\"Value\":0.4068287,\"UserPreset\":false},{\"PGuid\":\"Nbce5db7759c54550acfba0871dd02423\",\"Value\":0.41801697,\"UserPreset\":false},{\"PGuid\":\"Ned625f84afa14dfea538d3f08baca69f\",\"Value\":0.170731217,\"UserPreset\":false},{\"PGuid\":\"N91609e17038a44149cd35edde685ebd0\",\"Value\":1.0,\"UserPreset\":false},{\"PGuid\":\"Nb9366cbb20e94fdc954315198e247a5f\",\"Value\":0.426102757,\"UserPreset\":false},{\"PGuid\":\"N6a7bdd70fb5a4b939baaed3aee7b7fb5\",\"Value\":0.318479985,\"UserPreset\":false},{\"PGuid\":\"Nee1b9358386b48059136493ef4238c1e\",\"Value\":0.426102757,\"UserPreset\":false},{\"PGuid\":\"N7c3d4182b7bb4f85ae6c0a4c6606a391\",\"Value\":0.3544146,\"UserPreset\":false},{\"PGuid\":\"N9346698bcd9c4b6e9992d5230cb9a979\",\"Value\":1.0,\"UserPreset\":false}],\"NodeUserOccurrenceSliderList\":[{\"PGuid\":\"Nc4974675be58422ab813a389c99373ad\",\"Pos\":0.2984825,\"UserPreset\":false},{\"PGuid\":\"N263549e7149547dcae354ef117e3afff\",\"Pos\":0.38290894,\"UserPreset\":false},{\"PGuid\":\"Na0997b6b4ddc467bb29128d56a81facc\",\"Pos\":0.2984825,\"UserPreset\":false}]},{\"Name\":\"Sandstorm\",\"NodeBooleanList\":[{\"PGuid\":\"N8414e30ff8fc44bba75b56a1e5fbd334\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N647396cda698405bbbbe13ea953fafd8\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"Nc864664dbd0e46efbf9ccef4ebdd163e\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N289d4f39fbd242f4806ed67efdedd2b2\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N31fcda5925fe42c189cecf19c1d6c8d3\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"Nf533791b75dc4ef1a085c45f8c1d53d2\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N126e2db69fb34a92b18dd831fc5a438e\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N4892c05ce0134cf29426e40034221667\",\"Value\":true,\"UserPreset\":false}],\"NodeUserSliderList\":[{\"PGuid\":\"Nf17ebe92d1b348d998a3074048514eb1\",\"Value\":0.4068287,\"UserPreset\":false},{\"PGuid\":\"Nbce5db7759c54550acfba0871dd02423\",\"Value\":0.41801697,\"UserPreset\":false},{\"PGuid\":\"Ned625f84afa14dfea538d3f08baca69f\",\"Value\":0.820404053,\"UserPreset\":false},{\"PGuid\":\"N91609e17038a44149cd35edde685ebd0\",\"Value\":1.0,\"UserPreset\":false},{\"PGuid\":\"Nb9366cbb20e94fdc954315198e247a5f\",\"Value\":0.426102757,\"UserPreset\":false},{\"PGuid\":\"N6a7bdd70fb5a4b939baaed3aee7b7fb5\",\"Value\":0.318479985,\"UserPreset\":false},{\"PGuid\":\"Nee1b9358386b48059136493ef4238c1e\",\"Value\":1.0,\"UserPreset\":false},{\"PGuid\":\"N7c3d4182b7bb4f85ae6c0a4c6606a391\",\"Value\":0.126402244,\"UserPreset\":false},{\"PGuid\":\"N9346698bcd9c4b6e9992d5230cb9a979\",\"Value\":1.0,\"UserPreset\":false}],\"NodeUserOccurrenceSliderList\":[{\"PGuid\":\"Nc4974675be58422ab813a389c99373ad\",\"Pos\":0.2984825,\"UserPreset\":false},{\"PGuid\":\"N263549e7149547dcae354ef117e3afff\",\"Pos\":0.38290894,\"UserPreset\":false},{\"PGuid\":\"Na0997b6b4ddc467bb29128d56a81facc\",\"Pos\":1.0,\"UserPreset\":false}]},{\"Name\":\"Sinister\",\"NodeBooleanList\":[{\"PGuid\":\"N8414e30ff8fc44bba75b56a1e5fbd334\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N647396cda698405bbbbe13ea953fafd8\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"Nc864664dbd0e46efbf9ccef4ebdd163e\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N289d4f39fbd242f4806ed67efdedd2b2\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N31fcda5925fe42c189cecf19c1d6c8d3\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"Nf533791b75dc4ef1a085c45f8c1d53d2\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N126e2db69fb34a92b18dd831fc5a438e\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N4892c05ce0134cf29426e40034221667\",\"Value\":true,\"UserPreset\":false}],\"NodeUserSliderList\":[{\"PGuid\":\"Nf17ebe92d1b348d998a3074048514eb1\",\"Value\":0.4068287,\"UserPreset\":false},{\"PGuid\":\"Nbce5db7759c54550acfba0871dd02423\",\"Value\":0.41801697,\"UserPreset\":false},{\"PGuid\":\"Ned625f84afa14dfea538d3f08baca69f\",\"Value\":0.820404053,\"UserPreset\":false},{\"PGuid\":\"N91609e17038a44149cd35edde685ebd0\",\"Value\":1.0,\"UserPreset\":false},{\"PGuid\":\"Nb9366cbb20e94fdc954315198e247a5f\",\"Value\":0.426102757,\"UserPreset\":false},{\"PGuid\":\"N6a7bdd70fb5a4b939baaed3aee7b7fb5\",\"Value\":0.635153353,\"UserPreset\":false},{\"PGuid\":\"Nee1b9358386b48059136493ef4238c1e\",\"Value\":1.0,\"UserPreset\":false},{\"PGuid\":\"N7c3d4182b7bb4f85ae6c0a4c6606a391\",\"Value\":0.126402244,\"UserPreset\":false},{\"PGuid\":\"N9346698bcd9c4b6e9992d5230cb9a979\",\"Value\":1.0,\"UserPreset\":false}],\"NodeUserOccurrenceSliderList\":[{\"PGuid\":\"Nc4974675be58422ab813a389c99373ad\",\"Pos\":0.194249064,\"UserPreset\":false},{\"PGuid\":\"N263549e7149547dcae354ef117e3afff\",\"Pos\":0.712336,\"UserPreset\":false},{\"PGuid\":\"Na0997b6b4ddc467bb29128d56a81facc\",\"Pos\":1.0,\"UserPreset\":false}]}],\"UIPresets_User\":[],\"Controls\":{\"Name\":\"UIControls\",\"NodeBooleanList\":[{\"PGuid\":\"N8414e30ff8fc44bba75b56a1e5fbd334\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N647396cda698405bbbbe13ea953fafd8\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"Nc864664dbd0e46efbf9ccef4ebdd163e\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N289d4f39fbd242f4806ed67efdedd2b2\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N31fcda5925fe42c189cecf19c1d6c8d3\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"Nf533791b75dc4ef1a085c45f8c1d53d2\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N126e2db69fb34a92b18dd831fc5a438e\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N4892c05ce0134cf29426e40034221667\",\"Value\":true,\"UserPreset\":false}],\"NodeUserSliderList\":[{\"PGuid\":\"Nf17ebe92d1b348d998a3074048514eb1\",\"Value\":0.4068287,\"UserPreset\":false},{\"PGuid\":\"Nbce5db7759c54550acfba0871dd02423\",\"Value\":0.41801697,\"UserPreset\":false},{\"PGuid\":\"Ned625f84afa14dfea538d3f08baca69f\",\"Value\":0.189316481,\"UserPreset\":false},{\"PGuid\":\"N91609e17038a44149cd35edde685ebd0\",\"Value\":1.0,\"UserPreset\":false},{\"PGuid\":\"Nb9366cbb20e94fdc954315198e247a5f\",\"Value\":0.426102757,\"UserPreset\":false},{\"PGuid\":\"N6a7bdd70fb5a4b939baaed3aee7b7fb5\",\"Value\":0.318479985,\"UserPreset\":false},{\"PGuid\":\"Nee1b9358386b48059136493ef4238c1e\",\"Value\":0.426102757,\"UserPreset\":false},{\"PGuid\":\"N7c3d4182b7bb4f85ae6c0a4c6606a391\",\"Value\":0.366428882,\"UserPreset\":false},{\"PGuid\":\"N9346698bcd9c4b6e9992d5230cb9a979\",\"Value\":1.0,\"UserPreset\":false}],\"NodeUserOccurrenceSliderList\":[{\"PGuid\":\"Nc4974675be58422ab813a389c99373ad\",\"Pos\":0.2984825,\"UserPreset\":false},{\"PGuid\":\"N263549e7149547dcae354ef117e3afff\",\"Pos\":0.38290894,\"UserPreset\":false},{\"PGuid\":\"Na0997b6b4ddc467bb29128d56a81facc\",\"Pos\":0.2984825,\"UserPreset\":false}]},\"Version\":0.0,\"UIPresetNames\":[\"Default\",\"Sandstorm\",\"Sinister\"],\"UIPresetUserNames\":[],\"UIAllPresetNames\":[\"Default\",\"Sandstorm\",\"Sinister\"]}");
            // Called on the object built on the line above, so it must come after that assignment.
            // The JSON supplies no user presets, so any that exist come only through this call.
            Uipresets.Data.LoadUserPresetsFromPrefs();
            #endregion
        }
    }
}
