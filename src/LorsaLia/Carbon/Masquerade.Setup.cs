/*
 * Builds a sound and light scene. Music comes from a random pool, four looping ambience files
 * drift in pan and level, champagne pops get a new pan and pitch on each start, and a sky colour
 * is sent to the Hue light platform. Setup creates each node, sets its properties and passes it to
 * base.AddNode. It then hands the time-driven nodes to TimeLoop13.Attach, joins output ports to
 * input ports with OneWayLink, stamps every GuidID and loads the preset data. User controls live
 * in class fields, and internal nodes are locals held together only by the links.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Nodes;
using Nodes.JsonConverters;

namespace LorsaLia.Carbon
{
    public partial class Masquerade : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        /// <summary>
        /// Builds the whole node graph in one pass, in this order: create and configure the nodes,
        /// attach the timed ones to the loop, link their ports, assign GuidIDs, then load the
        /// presets.
        /// </summary>
        public override void Setup()
        {
            // The Time Loop runs at 20 frames per second. Each noise frequency and light
            // transition below is set against this rate.
            TimeLoop13.PrefsGuidID = "Nbb320ac10a92440c8a98b926256104be";
            // FPS and FrameRate both hold 20. Nothing in this method derives one from the other,
            // so changing the loop rate means editing both numbers.
            TimeLoop13.FPS = 20;
            TimeLoop13.FrameRate = 20;
            TimeLoop13.Name = "Time Loop";
            TimeLoop13.Tag = "";
            TimeLoop13.Category = "";
            // PublicVariable is true on every node kept in a class field, such as this loop, the
            // sliders and the switches. It is false on every local node created with var. The flag
            // therefore separates the scene's exposed controls from its internal plumbing.
            TimeLoop13.PublicVariable = true;
            // Every node in this method sets both ExportToAndroid and ExportToIOS to true.
            TimeLoop13.ExportToAndroid = true;
            TimeLoop13.ExportToIOS = true;
            // Each node gets all its property assignments before its AddNode call. Each node is
            // added exactly once, and always before any Attach call or link further down refers to
            // it.
            base.AddNode(TimeLoop13);

            // b is the music player. Pool e reaches it through the Instance to FxPool link,
            // OccurrenceSlider29 is its random provider, MUSIC11 switches it, UserSlider17 sets
            // its level, and its Stream port feeds dp.
            var b = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
            b.PrefsGuidID = "N6201f904eb594cf1a3ccaf2a66b99318";
            b.MixerVolume = 1f;
            b.FadeTime = 0;
            b.OverlapAllowed = false;
            // PlayOffset here is -1000 with no overlap allowed. The champagne player ty instead
            // uses 0 with overlap allowed, so pops can stack while music tracks cannot.
            b.PlayOffset = -1000;
            // b keeps Panning at 0, and no link targets b.Panning. By contrast ty and uf receive a
            // new pan value each time an effect starts.
            b.Panning = 0f;
            b.BriFxMult = 1f;
            b.OverrideColor = -1;
            b.AllowOverrideColor = true;
            b.OverrideOnState = true;
            b.StopImmediatelyWhenDeactivated = true;
            b.Priority = 0;
            b.CurrentlyPlaying = 0;
            b.ModulateLevelsWithVolume = false;
            b.Name = "Fx AutoPlayer";
            // Tag groups the nodes of one sound. b, UserSlider17 and MUSIC11 share "Music", while
            // the pool e and OccurrenceSlider29 keep an empty Tag.
            b.Tag = "Music";
            b.Category = "";
            b.PublicVariable = false;
            b.ExportToAndroid = true;
            b.ExportToIOS = true;
            base.AddNode(b);

            UserSlider17.PrefsGuidID = "Neea44307e26047c4b7419c4f6bc0d272";
            UserSlider17.Mult = 1f;
            UserSlider17.Mute = false;
            // UserValue and DefaultStartValue are equal on every user slider in this method. The
            // preset JSON at the end stores this same figure for UserSlider17 as 0.296344519, at
            // more digits.
            UserSlider17.UserValue = 0.2963445f;
            UserSlider17.DefaultStartValue = 0.2963445f;
            // SaveToUserPrefs is true wherever this method sets it. That includes the Variation
            // sliders, SkyColor12, ManualSkyColor12, DynamicSkySat12 and UserOwnsScene12, although
            // none of these appears in the preset lists at the end.
            UserSlider17.SaveToUserPrefs = true;
            // CustomData is parsed from a JSON string with Json.NET, using the Int32Converter from
            // Nodes.JsonConverters. The five level sliders and MasterVolume12 carry an Icon entry.
            // The Variation, sky colour and brightness sliders pass an empty object instead.
            UserSlider17.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"Icon\":\"music.png\"}", new Int32Converter());
            // All five level sliders, UserSlider17 to UserSlider21, share the Name "User Slider".
            // Tag, PrefsGuidID and the field itself tell them apart, not Name.
            UserSlider17.Name = "User Slider";
            UserSlider17.Tag = "Music";
            // Category "Volume" goes to exactly the sliders that carry an icon: UserSlider17 to
            // UserSlider21 and MasterVolume12.
            UserSlider17.Category = "Volume";
            UserSlider17.PublicVariable = true;
            UserSlider17.ExportToAndroid = true;
            UserSlider17.ExportToIOS = true;
            base.AddNode(UserSlider17);

            // e holds the music list that b draws from. Each item names a wav resource but points
            // FilePath at an ogg file, and each has an empty FxFilePath and fxFileData with no
            // keys.
            var e = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
            e.PrefsGuidID = "N5837383e27904641b58d04b45c3eb718";
            // These ten music tracks all have weight 1, volume 1 and pan 0, so a random pick
            // treats each track equally.
            e.FxList = JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[{\"ResourceName\":\"music20\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music20.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music27\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music27.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music70\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music70.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music72\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music72.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music76\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music76.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music77\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music77.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music78\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music78.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music79\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music79.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music80\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music80.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"music81\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"music81.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}}]");
            // ProvideRandom is set on both pools in this scene, e for the music and tz for the
            // champagne.
            e.ProvideRandom = true;
            e.Name = "FxPool";
            e.Tag = "";
            e.Category = "";
            e.PublicVariable = false;
            e.ExportToAndroid = true;
            e.ExportToIOS = true;
            base.AddNode(e);

            // OccurrenceSlider29 gives b its random provider through the Ref port, the same role
            // OccurrenceSlider30 plays for ty. Unlike OccurrenceSlider30, it has empty Tag and
            // Category and no entry in the preset lists, so presets leave it at this Pos.
            OccurrenceSlider29.PrefsGuidID = "N46ac496cbec44c269fa81dafc0b45eab";
            OccurrenceSlider29.Pos = 0.3019226f;
            OccurrenceSlider29.DefaultPosition = 0.3019226f;
            // All four range bounds are 1, so the Pos value does not widen the interval this
            // slider provides to the music player.
            OccurrenceSlider29.MinMin = 1f;
            OccurrenceSlider29.MinMax = 1f;
            OccurrenceSlider29.MaxMin = 1f;
            OccurrenceSlider29.MaxMax = 1f;
            OccurrenceSlider29.SaveToUserPrefs = true;
            OccurrenceSlider29.Name = "Occurrence Slider";
            OccurrenceSlider29.Tag = "";
            OccurrenceSlider29.Category = "";
            OccurrenceSlider29.PublicVariable = true;
            OccurrenceSlider29.ExportToAndroid = true;
            OccurrenceSlider29.ExportToIOS = true;
            base.AddNode(OccurrenceSlider29);

            // MUSIC11 drives only b.Active. Both preset lists store true for it, matching Active
            // and ActiveDefaultValue here. Each switch in this method sets those two values equal.
            MUSIC11.PrefsGuidID = "N301a6d8e680540cebc922af4a4023d4c";
            MUSIC11.Active = true;
            MUSIC11.ActiveDefaultValue = true;
            MUSIC11.SaveToUserPrefs = true;
            MUSIC11.Name = "MUSIC";
            MUSIC11.Tag = "Music";
            MUSIC11.Category = "";
            MUSIC11.PublicVariable = true;
            MUSIC11.ExportToAndroid = true;
            MUSIC11.ExportToIOS = true;
            base.AddNode(MUSIC11);

            // l loops chatter4.ogg. No Panning value is set on it, because its pan arrives through
            // the link from t, which maps the frequency-5 noise v.
            var l = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
            l.PrefsGuidID = "Nc2e4f84d6a034a83b0bbdcdd0c336b45";
            l.FadeTime = 0;
            l.Tempo = 1f;
            // All six looping file players (l, p, y, tk, tr and ur) use Looping = true, Tempo = 1
            // and FadeTime = 0. One-off sounds come from the pool players b, ty and uf instead.
            l.Looping = true;
            l.Filepath = "chatter4.ogg";
            // Name repeats the file name. The two chatter files keep an empty Tag, while the
            // footstep files and the fountain file carry their sound's Tag.
            l.Name = "chatter4.ogg";
            l.Tag = "";
            l.Category = "";
            l.PublicVariable = false;
            l.ExportToAndroid = true;
            l.ExportToIOS = true;
            base.AddNode(l);

            // UserSlider18 is the base chatter level for both loops. It feeds four ports: ip.B and
            // on.B in p's chain, and ta.B and tc.B in l's chain.
            UserSlider18.PrefsGuidID = "Naf0b3b297193439887a3ed3873de2f4c";
            UserSlider18.Mult = 1f;
            UserSlider18.Mute = false;
            UserSlider18.UserValue = 0.184301f;
            UserSlider18.DefaultStartValue = 0.184301f;
            UserSlider18.SaveToUserPrefs = true;
            UserSlider18.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"Icon\":\"chatter.png\"}", new Int32Converter());
            UserSlider18.Name = "User Slider";
            UserSlider18.Tag = "Chatter";
            UserSlider18.Category = "Volume";
            UserSlider18.PublicVariable = true;
            UserSlider18.ExportToAndroid = true;
            UserSlider18.ExportToIOS = true;
            base.AddNode(UserSlider18);

            // One CHATTER3 switch feeds both l.Active and p.Active, so the two chatter loops
            // cannot be switched separately.
            CHATTER3.PrefsGuidID = "N24535be1dcda4a7589d11d14cce705a5";
            CHATTER3.Active = true;
            CHATTER3.ActiveDefaultValue = true;
            CHATTER3.SaveToUserPrefs = true;
            CHATTER3.Name = "CHATTER";
            CHATTER3.Tag = "Chatter";
            CHATTER3.Category = "";
            CHATTER3.PublicVariable = true;
            CHATTER3.ExportToAndroid = true;
            CHATTER3.ExportToIOS = true;
            base.AddNode(CHATTER3);

            // m, t and x are the three pan maps, one for each panned loop: m feeds p, t feeds l
            // and x feeds y. Each takes the output of one slow noise node: s, v and @as
            // respectively.
            var m = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            m.PrefsGuidID = "N73747a43fad14b6c839b2338fad1c5c3";
            m.FromMax = 1f;
            m.FromMin = 0f;
            m.ToMax = 1f;
            // This maps noise from 0..1 onto the pan range -1..1: 0.5 gives centre, 0 gives full
            // left and 1 gives full right.
            m.ToMin = -1f;
            m.Name = "From 2 Range";
            m.Tag = "";
            m.Category = "";
            m.PublicVariable = false;
            m.ExportToAndroid = true;
            m.ExportToIOS = true;
            base.AddNode(m);

            // p loops chatter2.ogg. Its pan comes from m, which maps the frequency-3 noise s, and
            // its level comes from @or at the end of the Variation167 chain.
            var p = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
            p.PrefsGuidID = "N94f65eacabd840688fc08aa23ed99fbb";
            p.FadeTime = 0;
            p.Tempo = 1f;
            p.Looping = true;
            p.Filepath = "chatter2.ogg";
            p.Name = "chatter2.ogg";
            p.Tag = "";
            p.Category = "";
            p.PublicVariable = false;
            p.ExportToAndroid = true;
            p.ExportToIOS = true;
            base.AddNode(p);

            var s = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            s.PrefsGuidID = "N370dded7900944de9b02b8872bbe8aac";
            // The two chatter loops get different noise frequencies (3 and 5), so their pans
            // wander out of step.
            s.Frequency = 3.0;
            // Every noise node in this method sets both a fixed Offset and RandomOffset = true.
            s.Offset = 51141;
            // The pan generators s, v and @as and the colour noise @do set Mult to 1. The seven
            // drift generators leave Mult unset, because a Variation slider feeds that port.
            s.Mult = 1f;
            s.Repeat = -1;
            // ClampTo0_1 is false here. Only @do, vi, vp and vq turn it on, and each of those
            // feeds a colour or saturation input rather than a pan map.
            s.ClampTo0_1 = false;
            s.RandomOffset = true;
            s.Name = "Perlin Time";
            s.Tag = "";
            s.Category = "";
            s.PublicVariable = false;
            s.ExportToAndroid = true;
            s.ExportToIOS = true;
            base.AddNode(s);

            // t is the pan map for l. Its input is v, and its output is linked only to l.Panning.
            var t = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            t.PrefsGuidID = "N1341ba12663c47e5ac699988dbd30b73";
            t.FromMax = 1f;
            t.FromMin = 0f;
            t.ToMax = 1f;
            t.ToMin = -1f;
            t.Name = "From 2 Range";
            t.Tag = "";
            t.Category = "";
            t.PublicVariable = false;
            t.ExportToAndroid = true;
            t.ExportToIOS = true;
            base.AddNode(t);

            // v matches s in every setting except Frequency, which is 5 instead of 3, and Offset.
            var v = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            v.PrefsGuidID = "Ndfde6f4fd7f74e17b8e886bef905d63d";
            v.Frequency = 5.0;
            v.Offset = 5660;
            v.Mult = 1f;
            v.Repeat = -1;
            v.ClampTo0_1 = false;
            v.RandomOffset = true;
            v.Name = "Perlin Time";
            v.Tag = "";
            v.Category = "";
            v.PublicVariable = false;
            v.ExportToAndroid = true;
            v.ExportToIOS = true;
            base.AddNode(v);

            // UserSlider19 is the single level control for all three footstep loops. It starts at
            // 0.828, so in each of their chains any mapped drift above about 0.172 pushes the sum
            // past 1, where the clamp holds it. For example, 0.828 + 0.3 = 1.128, which is clamped
            // to 1.
            UserSlider19.PrefsGuidID = "Ne24784eb13f74b6b969a3c7e5e2da244";
            UserSlider19.Mult = 1f;
            UserSlider19.Mute = false;
            UserSlider19.UserValue = 0.8282375f;
            UserSlider19.DefaultStartValue = 0.8282375f;
            UserSlider19.SaveToUserPrefs = true;
            UserSlider19.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"Icon\":\"footsteps.png\"}", new Int32Converter());
            UserSlider19.Name = "User Slider";
            UserSlider19.Tag = "Dancing feet";
            UserSlider19.Category = "Volume";
            UserSlider19.PublicVariable = true;
            UserSlider19.ExportToAndroid = true;
            UserSlider19.ExportToIOS = true;
            base.AddNode(UserSlider19);

            // DANCINGFEET starts true, and both preset lists store true for it under its
            // PrefsGuidID.
            DANCINGFEET.PrefsGuidID = "N67d0186f6fde437a8d4d7f9af16f9adf";
            DANCINGFEET.Active = true;
            DANCINGFEET.ActiveDefaultValue = true;
            DANCINGFEET.SaveToUserPrefs = true;
            DANCINGFEET.Name = "DANCING FEET";
            DANCINGFEET.Tag = "Dancing feet";
            DANCINGFEET.Category = "";
            DANCINGFEET.PublicVariable = true;
            DANCINGFEET.ExportToAndroid = true;
            DANCINGFEET.ExportToIOS = true;
            base.AddNode(DANCINGFEET);

            // x maps @as onto y's pan. Of the three footstep loops only y is panned by a link; tk
            // and tr keep Panning = 0.
            var x = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            x.PrefsGuidID = "Nb79bf7a1514949e7988efb5bce7d942c";
            x.FromMax = 1f;
            x.FromMin = 0f;
            x.ToMax = 1f;
            x.ToMin = -1f;
            x.Name = "From 2 Range";
            x.Tag = "";
            x.Category = "";
            x.PublicVariable = false;
            x.ExportToAndroid = true;
            x.ExportToIOS = true;
            base.AddNode(x);

            // y plays footsteps_dance.ogg, the first of the three footstep loops. Like l and p it
            // sets no Panning, because x supplies it.
            var y = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
            y.PrefsGuidID = "N9f8757362903407a92c6c8b69ae097a7";
            y.FadeTime = 0;
            y.Tempo = 1f;
            y.Looping = true;
            y.Filepath = "footsteps_dance.ogg";
            y.Name = "footsteps_dance.ogg";
            y.Tag = "Dancing feet";
            y.Category = "";
            y.PublicVariable = false;
            y.ExportToAndroid = true;
            y.ExportToIOS = true;
            base.AddNode(y);

            var @as = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            @as.PrefsGuidID = "N7d71d52acb9b4ef590042f9d536e10f5";
            // This noise generator has frequency 0, unlike the others, and drives the pan of
            // footsteps_dance.ogg.
            @as.Frequency = 0.0;
            @as.Offset = 34991;
            @as.Mult = 1f;
            @as.Repeat = -1;
            @as.ClampTo0_1 = false;
            @as.RandomOffset = true;
            @as.Name = "Perlin Time";
            @as.Tag = "";
            @as.Category = "";
            @as.PublicVariable = false;
            @as.ExportToAndroid = true;
            @as.ExportToIOS = true;
            base.AddNode(@as);

            // Five colour stops between about 0.005 and 0.99. The @do noise, clamped to 0..1,
            // picks a point on this ramp.
            var by = new global::Carbon.Nodes.Color.NodeGradientRamp();
            by.PrefsGuidID = "Nb6471d17b27c4a1fb9e767989c9389c0";
            by.GradientValues = JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Color.ColorPosition>>("[{\"color\":-16580370,\"position\":0.00492},{\"color\":-1872413,\"position\":0.27333},{\"color\":-2036879,\"position\":0.57582},{\"color\":-1136384,\"position\":0.79277},{\"color\":-16711435,\"position\":0.99149}]");
            by.Css = "";
            by.Name = "Gradient";
            by.Tag = "";
            by.Category = "";
            by.PublicVariable = false;
            by.ExportToAndroid = true;
            by.ExportToIOS = true;
            base.AddNode(by);

            // @do picks the point on gradient by. By's colour then goes to the swatch vb and to
            // the HSB splitter vs, where the automatic sky colour path begins.
            var @do = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            @do.PrefsGuidID = "N7c23456c57ca48a2ac594e015b9e0d90";
            @do.Frequency = 12.0;
            @do.Offset = 3873;
            @do.Mult = 1f;
            @do.Repeat = -1;
            // The output is clamped to 0..1 here because it selects a position on the gradient by.
            @do.ClampTo0_1 = true;
            @do.RandomOffset = true;
            // This is the only noise node whose Name is not "Perlin Time". This method never looks
            // up a node by its Name.
            @do.Name = "DEFAULT";
            @do.Tag = "";
            @do.Category = "";
            @do.PublicVariable = false;
            @do.ExportToAndroid = true;
            @do.ExportToIOS = true;
            base.AddNode(@do);

            // dp takes b's Stream through a link and changes an attribute of that stream, so it
            // affects the music only. The champagne streams go to the pitch nodes uc and ui
            // instead.
            var dp = new Nodes.Nodes.Audio.NodeBassChangeAttr();
            dp.PrefsGuidID = "Na25e6da1b1394083a4a2690e6afd6957";
            // The Tempo attribute of the music stream is set to 20 when the fade-out phase is
            // reached.
            dp.Value = 20f;
            // ChangeWhen ties the change to the FadeOut stage of the stream's life cycle. b itself
            // has FadeTime = 0.
            dp.ChangeWhen = global::Nodes.Nodes.Audio.NodeBassChangeAttr.ChangeAtLifeCycle.FadeOut;
            // The attribute is ManagedBass ChannelAttribute.Tempo, so the 20 above is applied to
            // tempo, not to volume or pan.
            dp.Attr = ManagedBass.ChannelAttribute.Tempo;
            dp.Name = "Bass Change Attr";
            dp.Tag = "";
            dp.Category = "";
            dp.PublicVariable = false;
            dp.ExportToAndroid = true;
            dp.ExportToIOS = true;
            base.AddNode(dp);

            // UserOwnsScene is saved to prefs but has no link in this graph.
            UserOwnsScene12.PrefsGuidID = "N5f1b459dbf2c4d528047a5d16479b722";
            UserOwnsScene12.Active = false;
            UserOwnsScene12.ActiveDefaultValue = false;
            UserOwnsScene12.SaveToUserPrefs = true;
            UserOwnsScene12.Name = "UserOwnsScene";
            UserOwnsScene12.Tag = "";
            UserOwnsScene12.Category = "";
            UserOwnsScene12.PublicVariable = true;
            UserOwnsScene12.ExportToAndroid = true;
            UserOwnsScene12.ExportToIOS = true;
            base.AddNode(UserOwnsScene12);

            // Variation167 to Variation173 each set the Mult of exactly one drift noise node. 167
            // serves chatter2 (p), 168 chatter4 (l), 169 to 171 the three footstep loops, 172 the
            // champagne auto player ty, and 173 the fountain ur.
            Variation167.PrefsGuidID = "N23b296c1e1c54349aec26af7b38c259e";
            Variation167.Mult = 1f;
            Variation167.Mute = false;
            // The Variation start values differ only a little. 167, 168, 169 and 172 start at
            // 0.1873714, 170 at 0.1666185, and 171 and 173 at 0.2065329.
            Variation167.UserValue = 0.1873714f;
            Variation167.DefaultStartValue = 0.1873714f;
            Variation167.SaveToUserPrefs = true;
            // The empty custom data means no icon is stored for this slider, unlike the volume
            // sliders.
            Variation167.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Int32Converter());
            Variation167.Name = "Variation";
            // The Variation sliders carry no Tag or Category, so their settings do not tie each
            // one to its sound. The links further down are the only place that pairing is
            // recorded.
            Variation167.Tag = "";
            Variation167.Category = "";
            Variation167.PublicVariable = true;
            Variation167.ExportToAndroid = true;
            Variation167.ExportToIOS = true;
            base.AddNode(Variation167);

            // @if is the drift noise for p. Its Frequency of 19 sets it apart from the other six
            // drift generators, which all use 20.
            var @if = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            @if.PrefsGuidID = "N702c0b0bbd164cbc9213b090b306a02e";
            @if.Frequency = 19.0;
            @if.Offset = 18793;
            // Mult is not set here because the Variation slider feeds it through a link.
            @if.Repeat = -1;
            @if.ClampTo0_1 = false;
            @if.RandomOffset = true;
            @if.Name = "Perlin Time";
            @if.Tag = "";
            @if.Category = "";
            @if.PublicVariable = false;
            @if.ExportToAndroid = true;
            @if.ExportToIOS = true;
            base.AddNode(@if);

            // @in turns the drift noise into a signed offset before ip adds the base level. It has
            // the same bounds as the pan maps m, t and x but is a separate node, so the pan and
            // the level of p drift independently.
            var @in = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            @in.PrefsGuidID = "N3366f30eec264a86a8c4e377b62bca9f";
            @in.FromMax = 1f;
            @in.FromMin = 0f;
            @in.ToMax = 1f;
            @in.ToMin = -1f;
            @in.Name = "From 2 Range";
            @in.Tag = "";
            @in.Category = "";
            @in.PublicVariable = false;
            @in.ExportToAndroid = true;
            @in.ExportToIOS = true;
            base.AddNode(@in);

            // The Name "VolinB" is shared by the adders and by the gate nodes, and "VolOut" by
            // every multiplier in these chains. Only the variable names and the GUID strings tell
            // them apart.
            var ip = new global::Carbon.Nodes.Mathf.NodeAddFloat();
            ip.PrefsGuidID = "N0f17cf28fb7a4cb38c5ae826b56d5c33";
            ip.Name = "VolinB";
            ip.Tag = "";
            ip.Category = "";
            ip.PublicVariable = false;
            ip.ExportToAndroid = true;
            ip.ExportToIOS = true;
            base.AddNode(ip);

            // @is uses the same 0..1 bounds as every clamp in the drift chains. The upper bound
            // matters too: with UserSlider18 at 0.184, a mapped drift of 0.9 gives 1.084, which
            // the clamp cuts to 1.
            var @is = new global::Carbon.Nodes.Mathf.NodeClampFloat();
            @is.PrefsGuidID = "Nd4fed91b06764c5ab354d935708dbfaf";
            @is.ClampMax = 1f;
            @is.ClampMin = 0f;
            @is.Name = "= Clamp";
            @is.Tag = "";
            @is.Category = "";
            @is.PublicVariable = false;
            @is.ExportToAndroid = true;
            @is.ExportToIOS = true;
            base.AddNode(@is);

            var on = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            on.PrefsGuidID = "Nb1212796a75d4b99a0a524530bad9c3d";
            // A = 0.01 is the fixed side of the comparison against the chatter slider.
            on.A = 0.01f;
            on.Name = "VolinB";
            on.Tag = "";
            on.Category = "";
            on.PublicVariable = false;
            on.ExportToAndroid = true;
            on.ExportToIOS = true;
            base.AddNode(on);

            // @or ends p's level chain. Its product is the only value linked to p.Volume.
            var @or = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            @or.PrefsGuidID = "N3e8f89d62556416283399973b6d31234";
            @or.Name = "VolOut";
            @or.Tag = "";
            @or.Category = "";
            @or.PublicVariable = false;
            @or.ExportToAndroid = true;
            @or.ExportToIOS = true;
            base.AddNode(@or);

            // Variation168 sets how far chatter4's level drifts, through px.Mult. It starts at the
            // same value as Variation167, but the two sliders are separate nodes.
            Variation168.PrefsGuidID = "N124806846aa444a2a689ae129ab1015a";
            Variation168.Mult = 1f;
            Variation168.Mute = false;
            Variation168.UserValue = 0.1873714f;
            Variation168.DefaultStartValue = 0.1873714f;
            Variation168.SaveToUserPrefs = true;
            Variation168.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Int32Converter());
            Variation168.Name = "Variation";
            Variation168.Tag = "";
            Variation168.Category = "";
            Variation168.PublicVariable = true;
            Variation168.ExportToAndroid = true;
            Variation168.ExportToIOS = true;
            base.AddNode(Variation168);

            // px starts l's level chain: px, then qr, ta, tb and td. tc is the gate whose OutR
            // supplies td's second factor, and UserSlider18 feeds both ta.B and tc.B.
            var px = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            px.PrefsGuidID = "N3769f4910a3347d2aa9aa8451d08d593";
            px.Frequency = 20.0;
            px.Offset = 50067;
            px.Repeat = -1;
            px.ClampTo0_1 = false;
            px.RandomOffset = true;
            px.Name = "Perlin Time";
            px.Tag = "";
            px.Category = "";
            px.PublicVariable = false;
            px.ExportToAndroid = true;
            px.ExportToIOS = true;
            base.AddNode(px);

            var qr = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            qr.PrefsGuidID = "N7812fe5c767740a5b7b646cb1ad28f6d";
            qr.FromMax = 1f;
            qr.FromMin = 0f;
            qr.ToMax = 1f;
            qr.ToMin = -1f;
            qr.Name = "From 2 Range";
            qr.Tag = "";
            qr.Category = "";
            qr.PublicVariable = false;
            qr.ExportToAndroid = true;
            qr.ExportToIOS = true;
            base.AddNode(qr);

            var ta = new global::Carbon.Nodes.Mathf.NodeAddFloat();
            ta.PrefsGuidID = "N91c2251c24a845dd9b12d1172c24d691";
            ta.Name = "VolinB";
            ta.Tag = "";
            ta.Category = "";
            ta.PublicVariable = false;
            ta.ExportToAndroid = true;
            ta.ExportToIOS = true;
            base.AddNode(ta);

            // tb clamps ta's sum to 0..1 before td multiplies it by the gate, in the same way @is
            // does for p.
            var tb = new global::Carbon.Nodes.Mathf.NodeClampFloat();
            tb.PrefsGuidID = "Na71a3d6414754ea6ae7bbb5e452fd639";
            tb.ClampMax = 1f;
            tb.ClampMin = 0f;
            tb.Name = "= Clamp";
            tb.Tag = "";
            tb.Category = "";
            tb.PublicVariable = false;
            tb.ExportToAndroid = true;
            tb.ExportToIOS = true;
            base.AddNode(tb);

            // tc's A is 0.01, as in every gate of the drift chains. UserSlider18 reaches its B
            // input through the link xd.
            var tc = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            tc.PrefsGuidID = "Ndb01dc8e47924dbc834ed001253662d8";
            tc.A = 0.01f;
            tc.Name = "VolinB";
            tc.Tag = "";
            tc.Category = "";
            tc.PublicVariable = false;
            tc.ExportToAndroid = true;
            tc.ExportToIOS = true;
            base.AddNode(tc);

            // td's A is tb's clamped sum and its B is tc's OutR. The link xb that feeds B is
            // declared before the link xc that feeds A.
            var td = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            td.PrefsGuidID = "Nee4ca93a8c2b4135b22fafdeff75c63a";
            td.Name = "VolOut";
            td.Tag = "";
            td.Category = "";
            td.PublicVariable = false;
            td.ExportToAndroid = true;
            td.ExportToIOS = true;
            base.AddNode(td);

            // Variation169 scales te, the drift noise for y, the first footstep loop.
            Variation169.PrefsGuidID = "Ndf1511a0fdd841f6a708a70c93a1b823";
            Variation169.Mult = 1f;
            Variation169.Mute = false;
            Variation169.UserValue = 0.1873714f;
            Variation169.DefaultStartValue = 0.1873714f;
            Variation169.SaveToUserPrefs = true;
            Variation169.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Int32Converter());
            Variation169.Name = "Variation";
            Variation169.Tag = "";
            Variation169.Category = "";
            Variation169.PublicVariable = true;
            Variation169.ExportToAndroid = true;
            Variation169.ExportToIOS = true;
            base.AddNode(Variation169);

            // te starts y's level chain: te, then tf, tg, th and tj, with ti as the gate. Both
            // tg.B and ti.B take UserSlider19.
            var te = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            te.PrefsGuidID = "N4ef1168a7c5a43cda4189ae310adb269";
            te.Frequency = 20.0;
            te.Offset = 38730;
            te.Repeat = -1;
            te.ClampTo0_1 = false;
            te.RandomOffset = true;
            te.Name = "Perlin Time";
            te.Tag = "";
            te.Category = "";
            te.PublicVariable = false;
            te.ExportToAndroid = true;
            te.ExportToIOS = true;
            base.AddNode(te);

            var tf = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            tf.PrefsGuidID = "N86a874ec2ccd4abbb3ba8c287a55fd74";
            tf.FromMax = 1f;
            tf.FromMin = 0f;
            tf.ToMax = 1f;
            tf.ToMin = -1f;
            tf.Name = "From 2 Range";
            tf.Tag = "";
            tf.Category = "";
            tf.PublicVariable = false;
            tf.ExportToAndroid = true;
            tf.ExportToIOS = true;
            base.AddNode(tf);

            var tg = new global::Carbon.Nodes.Mathf.NodeAddFloat();
            tg.PrefsGuidID = "N913b0e06df5b47b382d8f874e7a301b4";
            tg.Name = "VolinB";
            tg.Tag = "";
            tg.Category = "";
            tg.PublicVariable = false;
            tg.ExportToAndroid = true;
            tg.ExportToIOS = true;
            base.AddNode(tg);

            var th = new global::Carbon.Nodes.Mathf.NodeClampFloat();
            th.PrefsGuidID = "N1eb60e8b64494c94ae35dc1a50c771b2";
            th.ClampMax = 1f;
            th.ClampMin = 0f;
            th.Name = "= Clamp";
            th.Tag = "";
            th.Category = "";
            th.PublicVariable = false;
            th.ExportToAndroid = true;
            th.ExportToIOS = true;
            base.AddNode(th);

            var ti = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            ti.PrefsGuidID = "N3c9d7b1d3e6c4fabb147483c4c9dab4f";
            ti.A = 0.01f;
            ti.Name = "VolinB";
            ti.Tag = "";
            ti.Category = "";
            ti.PublicVariable = false;
            ti.ExportToAndroid = true;
            ti.ExportToIOS = true;
            base.AddNode(ti);

            // tj's output is linked only to y.Volume.
            var tj = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            tj.PrefsGuidID = "Na01093ac23d14f64b0037e5fe7c22af3";
            tj.Name = "VolOut";
            tj.Tag = "";
            tj.Category = "";
            tj.PublicVariable = false;
            tj.ExportToAndroid = true;
            tj.ExportToIOS = true;
            base.AddNode(tj);

            // tk plays footsteps_dance2.ogg at a fixed Panning of 0. DANCINGFEET switches it and
            // tq sets its level.
            var tk = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
            tk.PrefsGuidID = "Nf15f0c0f63184b80ad66b72bef9ee25d";
            tk.FadeTime = 0;
            tk.Panning = 0f;
            tk.Tempo = 1f;
            tk.Looping = true;
            tk.Filepath = "footsteps_dance2.ogg";
            tk.Name = "footsteps_dance2.ogg";
            tk.Tag = "Dancing feet";
            tk.Category = "";
            tk.PublicVariable = false;
            tk.ExportToAndroid = true;
            tk.ExportToIOS = true;
            base.AddNode(tk);

            // Variation170 starts lower than any other Variation slider, at 0.1666185, so tk's
            // noise is scaled by the smallest Mult at startup.
            Variation170.PrefsGuidID = "N88383124243a4399ae585175be5414e8";
            Variation170.Mult = 1f;
            Variation170.Mute = false;
            Variation170.UserValue = 0.1666185f;
            Variation170.DefaultStartValue = 0.1666185f;
            Variation170.SaveToUserPrefs = true;
            Variation170.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Int32Converter());
            Variation170.Name = "Variation";
            Variation170.Tag = "";
            Variation170.Category = "";
            Variation170.PublicVariable = true;
            Variation170.ExportToAndroid = true;
            Variation170.ExportToIOS = true;
            base.AddNode(Variation170);

            // tl starts tk's level chain: tl, then tm, tn, to and tq, with tp as the gate.
            // UserSlider19 feeds both tn.B and tp.B.
            var tl = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            tl.PrefsGuidID = "Nd75f3f542bc94155b9995d0421e37e5b";
            tl.Frequency = 20.0;
            tl.Offset = 38877;
            tl.Repeat = -1;
            tl.ClampTo0_1 = false;
            tl.RandomOffset = true;
            tl.Name = "Perlin Time";
            tl.Tag = "";
            tl.Category = "";
            tl.PublicVariable = false;
            tl.ExportToAndroid = true;
            tl.ExportToIOS = true;
            base.AddNode(tl);

            var tm = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            tm.PrefsGuidID = "N290e3c33885547b2bbca9c4f4da7a5c4";
            tm.FromMax = 1f;
            tm.FromMin = 0f;
            tm.ToMax = 1f;
            tm.ToMin = -1f;
            tm.Name = "From 2 Range";
            tm.Tag = "";
            tm.Category = "";
            tm.PublicVariable = false;
            tm.ExportToAndroid = true;
            tm.ExportToIOS = true;
            base.AddNode(tm);

            var tn = new global::Carbon.Nodes.Mathf.NodeAddFloat();
            tn.PrefsGuidID = "N08b71f1df3ee44d89a4cf5c3383f53f1";
            tn.Name = "VolinB";
            tn.Tag = "";
            tn.Category = "";
            tn.PublicVariable = false;
            tn.ExportToAndroid = true;
            tn.ExportToIOS = true;
            base.AddNode(tn);

            var to = new global::Carbon.Nodes.Mathf.NodeClampFloat();
            to.PrefsGuidID = "N26e8c16e2c634e38a539efcbd3b6e18e";
            to.ClampMax = 1f;
            to.ClampMin = 0f;
            to.Name = "= Clamp";
            to.Tag = "";
            to.Category = "";
            to.PublicVariable = false;
            to.ExportToAndroid = true;
            to.ExportToIOS = true;
            base.AddNode(to);

            var tp = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            tp.PrefsGuidID = "N37883380d53947eeac47e27e0802f1aa";
            tp.A = 0.01f;
            tp.Name = "VolinB";
            tp.Tag = "";
            tp.Category = "";
            tp.PublicVariable = false;
            tp.ExportToAndroid = true;
            tp.ExportToIOS = true;
            base.AddNode(tp);

            // tq's output is linked only to tk.Volume.
            var tq = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            tq.PrefsGuidID = "N209e2dd709a045cdbf8799c2c16c1339";
            tq.Name = "VolOut";
            tq.Tag = "";
            tq.Category = "";
            tq.PublicVariable = false;
            tq.ExportToAndroid = true;
            tq.ExportToIOS = true;
            base.AddNode(tq);

            // tr plays footsteps_dance3.ogg, also with Panning fixed at 0 and no pan link. Its
            // level comes from tx.
            var tr = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
            tr.PrefsGuidID = "N0e046fd8dd9747b694764de890cbad3e";
            tr.FadeTime = 0;
            tr.Panning = 0f;
            tr.Tempo = 1f;
            tr.Looping = true;
            tr.Filepath = "footsteps_dance3.ogg";
            tr.Name = "footsteps_dance3.ogg";
            tr.Tag = "Dancing feet";
            tr.Category = "";
            tr.PublicVariable = false;
            tr.ExportToAndroid = true;
            tr.ExportToIOS = true;
            base.AddNode(tr);

            // Variation171 shares its start value of 0.2065329 with Variation173. That is the
            // highest start value among the Variation sliders.
            Variation171.PrefsGuidID = "N02f9674abd61444abeca3845772e9f46";
            Variation171.Mult = 1f;
            Variation171.Mute = false;
            Variation171.UserValue = 0.2065329f;
            Variation171.DefaultStartValue = 0.2065329f;
            Variation171.SaveToUserPrefs = true;
            Variation171.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Int32Converter());
            Variation171.Name = "Variation";
            Variation171.Tag = "";
            Variation171.Category = "";
            Variation171.PublicVariable = true;
            Variation171.ExportToAndroid = true;
            Variation171.ExportToIOS = true;
            base.AddNode(Variation171);

            // ts starts tr's level chain: ts, then tt, tu, tv and tx, with tw as the gate.
            // UserSlider19 feeds both tu.B and tw.B.
            var ts = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            ts.PrefsGuidID = "Ne5d2e0e724984540af0eaa2e0594f714";
            ts.Frequency = 20.0;
            ts.Offset = 24584;
            ts.Repeat = -1;
            ts.ClampTo0_1 = false;
            ts.RandomOffset = true;
            ts.Name = "Perlin Time";
            ts.Tag = "";
            ts.Category = "";
            ts.PublicVariable = false;
            ts.ExportToAndroid = true;
            ts.ExportToIOS = true;
            base.AddNode(ts);

            var tt = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            tt.PrefsGuidID = "Ne8acf43e83b04fcabb1b13247d213462";
            tt.FromMax = 1f;
            tt.FromMin = 0f;
            tt.ToMax = 1f;
            tt.ToMin = -1f;
            tt.Name = "From 2 Range";
            tt.Tag = "";
            tt.Category = "";
            tt.PublicVariable = false;
            tt.ExportToAndroid = true;
            tt.ExportToIOS = true;
            base.AddNode(tt);

            var tu = new global::Carbon.Nodes.Mathf.NodeAddFloat();
            tu.PrefsGuidID = "Ncff84d1c27e548d18e6978b5082b1797";
            tu.Name = "VolinB";
            tu.Tag = "";
            tu.Category = "";
            tu.PublicVariable = false;
            tu.ExportToAndroid = true;
            tu.ExportToIOS = true;
            base.AddNode(tu);

            var tv = new global::Carbon.Nodes.Mathf.NodeClampFloat();
            tv.PrefsGuidID = "N232ce8deb0e54d69a4dfb0e133eb5101";
            tv.ClampMax = 1f;
            tv.ClampMin = 0f;
            tv.Name = "= Clamp";
            tv.Tag = "";
            tv.Category = "";
            tv.PublicVariable = false;
            tv.ExportToAndroid = true;
            tv.ExportToIOS = true;
            base.AddNode(tv);

            var tw = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            tw.PrefsGuidID = "Nee293bc9e0bf454fb3f61087132edc36";
            tw.A = 0.01f;
            tw.Name = "VolinB";
            tw.Tag = "";
            tw.Category = "";
            tw.PublicVariable = false;
            tw.ExportToAndroid = true;
            tw.ExportToIOS = true;
            base.AddNode(tw);

            // tx's output is linked only to tr.Volume.
            var tx = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            tx.PrefsGuidID = "Nfd89111f0c3245ac94c86a657a471890";
            tx.Name = "VolOut";
            tx.Tag = "";
            tx.Category = "";
            tx.PublicVariable = false;
            tx.ExportToAndroid = true;
            tx.ExportToIOS = true;
            base.AddNode(tx);

            // ty is the champagne auto player. Pool tz supplies its files and OccurrenceSlider30
            // its random provider. CHAMPAGNE switches it, and the uq chain sets its level. Each
            // OnFxStarted event sets the next pan through ua and ub and the pitch through ue, ud
            // and uc.
            var ty = new global::Carbon.Nodes.Nodes.Effects.NodeAutoEffectsPlayer();
            ty.PrefsGuidID = "N58e428106a224f11ae83e2dadbc9d0ce";
            ty.MixerVolume = 1f;
            ty.FadeTime = 0;
            ty.OverlapAllowed = true;
            ty.PlayOffset = 0;
            ty.BriFxMult = 1f;
            ty.OverrideColor = -1;
            ty.AllowOverrideColor = true;
            ty.OverrideOnState = true;
            ty.StopImmediatelyWhenDeactivated = true;
            ty.Priority = 0;
            ty.CurrentlyPlaying = 0;
            ty.ModulateLevelsWithVolume = false;
            ty.Name = "Fx AutoPlayer";
            ty.Tag = "Champagne";
            ty.Category = "";
            ty.PublicVariable = false;
            ty.ExportToAndroid = true;
            ty.ExportToIOS = true;
            base.AddNode(ty);

            // UserSlider20 feeds three ports: uf.Volume directly, and un.B and up.B in ty's drift
            // chain.
            UserSlider20.PrefsGuidID = "N37e3227dc8334b9fa823bfd85ab0bb77";
            UserSlider20.Mult = 1f;
            UserSlider20.Mute = false;
            UserSlider20.UserValue = 0.8434285f;
            UserSlider20.DefaultStartValue = 0.8434285f;
            UserSlider20.SaveToUserPrefs = true;
            UserSlider20.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"Icon\":\"champagne.png\"}", new Int32Converter());
            UserSlider20.Name = "User Slider";
            UserSlider20.Tag = "Champagne";
            UserSlider20.Category = "Volume";
            UserSlider20.PublicVariable = true;
            UserSlider20.ExportToAndroid = true;
            UserSlider20.ExportToIOS = true;
            base.AddNode(UserSlider20);

            // tz holds six files, three champagne and three beer, each with weight 1 and a fixed
            // volume of 1 and pan of 0. Both ty and uf read this one pool node.
            var tz = new global::Carbon.Nodes.Nodes.Effects.NodeEffectsPool();
            tz.PrefsGuidID = "N2b47853bd0944267bc90d452a74a4730";
            tz.FxList = JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Nodes.Effects.Data.FxPoolItem>>("[{\"ResourceName\":\"champagne1\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"champagne1.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"champagne2\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"champagne2.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"champagne3\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"champagne3.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"beer7\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"beer7.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"beer17\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"beer17.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}},{\"ResourceName\":\"beer18\",\"Extension\":\"wav\",\"VolumeStartMin\":1.0,\"VolumeStartMax\":1.0,\"PanStartMin\":0.0,\"PanStartMax\":0.0,\"Weight\":1,\"FilePath\":\"beer18.ogg\",\"FxFilePath\":\"\",\"fxFileData\":{\"Version\":\"1.0\",\"Name\":\"\",\"Keys\":[]}}]");
            tz.ProvideRandom = true;
            tz.Name = "FxPool";
            tz.Tag = "";
            tz.Category = "";
            tz.PublicVariable = false;
            tz.ExportToAndroid = true;
            tz.ExportToIOS = true;
            base.AddNode(tz);

            // OccurrenceSlider30 is the only occurrence slider listed in the preset data. The Pos
            // stored there, 0.403195739, is this start Pos at more digits.
            OccurrenceSlider30.PrefsGuidID = "N3b92053956f64546a52da13fb52249d0";
            OccurrenceSlider30.Pos = 0.4031957f;
            OccurrenceSlider30.DefaultPosition = 0.4031957f;
            // The occurrence ranges are 10..30 for the minimum and 20..60 for the maximum. Pos
            // 0.403 picks a point between them.
            OccurrenceSlider30.MinMin = 10f;
            OccurrenceSlider30.MinMax = 30f;
            OccurrenceSlider30.MaxMin = 20f;
            OccurrenceSlider30.MaxMax = 60f;
            OccurrenceSlider30.SaveToUserPrefs = true;
            OccurrenceSlider30.Name = "Occurrence Slider";
            OccurrenceSlider30.Tag = "Champagne";
            OccurrenceSlider30.Category = "Occurrence";
            OccurrenceSlider30.PublicVariable = true;
            OccurrenceSlider30.ExportToAndroid = true;
            OccurrenceSlider30.ExportToIOS = true;
            base.AddNode(OccurrenceSlider30);

            // CHAMPAGNE feeds only ty.Active. uf sets Active = true on itself and takes no link
            // from this switch.
            CHAMPAGNE.PrefsGuidID = "N74e2e693b87243bfa8bf5d8071beb54c";
            CHAMPAGNE.Active = true;
            CHAMPAGNE.ActiveDefaultValue = true;
            CHAMPAGNE.SaveToUserPrefs = true;
            CHAMPAGNE.Name = "CHAMPAGNE";
            CHAMPAGNE.Tag = "Champagne";
            CHAMPAGNE.Category = "";
            CHAMPAGNE.PublicVariable = true;
            CHAMPAGNE.ExportToAndroid = true;
            CHAMPAGNE.ExportToIOS = true;
            base.AddNode(CHAMPAGNE);

            // ua, ue, ug and uk are four separate select nodes, each fired by one player's
            // OnFxStarted port: ua and ue by ty, ug and uk by uf. ua and ug feed the pan maps, and
            // ue and uk feed the pitch maps.
            var ua = new global::Carbon.Nodes.Conditional.NodeSelectValueIfTrue();
            ua.PrefsGuidID = "Nff04dde4945540fa84be3c87b6bac5d9";
            ua.Name = "True->RND Value";
            ua.Tag = "";
            ua.Category = "";
            ua.PublicVariable = false;
            ua.ExportToAndroid = true;
            ua.ExportToIOS = true;
            base.AddNode(ua);

            var ub = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            ub.PrefsGuidID = "N4e6d0b4ace49427d8eaadf430eccc5fa";
            // From is reversed here, so rising input moves the pan from right to left.
            ub.FromMax = 0f;
            ub.FromMin = 1f;
            ub.ToMax = 1f;
            ub.ToMin = -1f;
            ub.Name = "From 2 Range";
            ub.Tag = "";
            ub.Category = "";
            ub.PublicVariable = false;
            ub.ExportToAndroid = true;
            ub.ExportToIOS = true;
            base.AddNode(ub);

            // uc changes the pitch of ty's stream. Its Stream input comes from ty and its Pitch
            // input from ud.
            var uc = new Audio.NodePitchShift();
            uc.PrefsGuidID = "N7c689cc6adea4c279040ee2273b7caee";
            uc.Name = "Pitch";
            uc.Tag = "";
            uc.Category = "";
            uc.PublicVariable = false;
            uc.ExportToAndroid = true;
            uc.ExportToIOS = true;
            base.AddNode(uc);

            // ud and uj share the bounds -5..5. The pitch ranges of ty and uf stay equal only
            // while both maps are edited together.
            var ud = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            ud.PrefsGuidID = "N0a5853bbf11d40d6a5e3f51159b1b153";
            ud.FromMax = 1f;
            ud.FromMin = 0f;
            ud.ToMax = 5f;
            ud.ToMin = -5f;
            ud.Name = "From 2 Range";
            ud.Tag = "";
            ud.Category = "";
            ud.PublicVariable = false;
            ud.ExportToAndroid = true;
            ud.ExportToIOS = true;
            base.AddNode(ud);

            var ue = new global::Carbon.Nodes.Conditional.NodeSelectValueIfTrue();
            ue.PrefsGuidID = "Nefc7595afc6546e4806f6aba00c7187c";
            ue.Name = "True->RND Value";
            ue.Tag = "";
            ue.Category = "";
            ue.PublicVariable = false;
            ue.ExportToAndroid = true;
            ue.ExportToIOS = true;
            base.AddNode(ue);

            // Unlike ty, uf sets no FadeTime or PlayOffset and takes no random provider. Its
            // Active is set to true on the node rather than linked to a switch.
            var uf = new global::Carbon.Nodes.Nodes.Effects.NodeSingleShotEffectsPlayer();
            uf.PrefsGuidID = "Nbb5ad945f42640de8d885935d9457776";
            uf.MixerVolume = 1f;
            uf.Active = true;
            uf.BriFxMult = 1f;
            uf.OverrideColor = -1;
            uf.OverlapAllowed = true;
            uf.AllowOverrideColor = true;
            uf.OverrideOnState = true;
            uf.StopImmediatelyWhenDeactivated = true;
            uf.Priority = 0;
            uf.CurrentlyPlaying = 0;
            uf.ModulateLevelsWithVolume = false;
            uf.Name = "Single Shot Effect";
            uf.Tag = "Champagne";
            uf.Category = "";
            uf.PublicVariable = false;
            uf.ExportToAndroid = true;
            uf.ExportToIOS = true;
            base.AddNode(uf);

            var ug = new global::Carbon.Nodes.Conditional.NodeSelectValueIfTrue();
            ug.PrefsGuidID = "Nd3999aac392a4ac2813411d9f4e35bb4";
            ug.Name = "True->RND Value";
            ug.Tag = "";
            ug.Category = "";
            ug.PublicVariable = false;
            ug.ExportToAndroid = true;
            ug.ExportToIOS = true;
            base.AddNode(ug);

            // uh repeats ub's reversed From range, so both champagne players turn a selected value
            // into the same pan.
            var uh = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            uh.PrefsGuidID = "Neb2865a725de455c878e709c72a8db45";
            uh.FromMax = 0f;
            uh.FromMin = 1f;
            uh.ToMax = 1f;
            uh.ToMin = -1f;
            uh.Name = "From 2 Range";
            uh.Tag = "";
            uh.Category = "";
            uh.PublicVariable = false;
            uh.ExportToAndroid = true;
            uh.ExportToIOS = true;
            base.AddNode(uh);

            // ui is uf's pitch node. Its Stream input comes from uf and its Pitch input from uj.
            var ui = new Audio.NodePitchShift();
            ui.PrefsGuidID = "Na1370e35ed8c46239f66af698c3c748b";
            ui.Name = "Pitch";
            ui.Tag = "";
            ui.Category = "";
            ui.PublicVariable = false;
            ui.ExportToAndroid = true;
            ui.ExportToIOS = true;
            base.AddNode(ui);

            var uj = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            uj.PrefsGuidID = "N67429b034c06421787e852f4a5aec873";
            uj.FromMax = 1f;
            uj.FromMin = 0f;
            uj.ToMax = 5f;
            uj.ToMin = -5f;
            uj.Name = "From 2 Range";
            uj.Tag = "";
            uj.Category = "";
            uj.PublicVariable = false;
            uj.ExportToAndroid = true;
            uj.ExportToIOS = true;
            base.AddNode(uj);

            var uk = new global::Carbon.Nodes.Conditional.NodeSelectValueIfTrue();
            uk.PrefsGuidID = "Nd8ee203a31614558aaab217fd570bd7f";
            uk.Name = "True->RND Value";
            uk.Tag = "";
            uk.Category = "";
            uk.PublicVariable = false;
            uk.ExportToAndroid = true;
            uk.ExportToIOS = true;
            base.AddNode(uk);

            // Variation172 scales ul, the drift for ty's level only. uf's level takes UserSlider20
            // unchanged.
            Variation172.PrefsGuidID = "Naf41359facf046169643ce55b8bebb75";
            Variation172.Mult = 1f;
            Variation172.Mute = false;
            Variation172.UserValue = 0.1873714f;
            Variation172.DefaultStartValue = 0.1873714f;
            Variation172.SaveToUserPrefs = true;
            Variation172.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Int32Converter());
            Variation172.Name = "Variation";
            Variation172.Tag = "";
            Variation172.Category = "";
            Variation172.PublicVariable = true;
            Variation172.ExportToAndroid = true;
            Variation172.ExportToIOS = true;
            base.AddNode(Variation172);

            // ul starts ty's level chain: ul, then um, un, uo and uq, with up as the gate.
            var ul = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            ul.PrefsGuidID = "Nd3f20cba5f114ff29e5322c8f60dc519";
            ul.Frequency = 20.0;
            ul.Offset = 36649;
            ul.Repeat = -1;
            ul.ClampTo0_1 = false;
            ul.RandomOffset = true;
            ul.Name = "Perlin Time";
            ul.Tag = "";
            ul.Category = "";
            ul.PublicVariable = false;
            ul.ExportToAndroid = true;
            ul.ExportToIOS = true;
            base.AddNode(ul);

            var um = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            um.PrefsGuidID = "N82574696567c44c89b9fdd9843707a7a";
            um.FromMax = 1f;
            um.FromMin = 0f;
            um.ToMax = 1f;
            um.ToMin = -1f;
            um.Name = "From 2 Range";
            um.Tag = "";
            um.Category = "";
            um.PublicVariable = false;
            um.ExportToAndroid = true;
            um.ExportToIOS = true;
            base.AddNode(um);

            var un = new global::Carbon.Nodes.Mathf.NodeAddFloat();
            un.PrefsGuidID = "N3e1b895a94934dd1883bb5a7f0029eaf";
            un.Name = "VolinB";
            un.Tag = "";
            un.Category = "";
            un.PublicVariable = false;
            un.ExportToAndroid = true;
            un.ExportToIOS = true;
            base.AddNode(un);

            var uo = new global::Carbon.Nodes.Mathf.NodeClampFloat();
            uo.PrefsGuidID = "Nc298f16a31b549348842e4d879c198ed";
            uo.ClampMax = 1f;
            uo.ClampMin = 0f;
            uo.Name = "= Clamp";
            uo.Tag = "";
            uo.Category = "";
            uo.PublicVariable = false;
            uo.ExportToAndroid = true;
            uo.ExportToIOS = true;
            base.AddNode(uo);

            var up = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            up.PrefsGuidID = "N2627d2177ba046afbdbeab77cedfd8c7";
            up.A = 0.01f;
            up.Name = "VolinB";
            up.Tag = "";
            up.Category = "";
            up.PublicVariable = false;
            up.ExportToAndroid = true;
            up.ExportToIOS = true;
            base.AddNode(up);

            // uq's output is linked only to ty.Volume.
            var uq = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            uq.PrefsGuidID = "Ne586e1f6af93486ebeea4545dbfc7907";
            uq.Name = "VolOut";
            uq.Tag = "";
            uq.Category = "";
            uq.PublicVariable = false;
            uq.ExportToAndroid = true;
            uq.ExportToIOS = true;
            base.AddNode(uq);

            // ur plays fountain7.ogg with a fixed Panning of 0. FOUNTAIN switches it and ux sets
            // its level.
            var ur = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
            ur.PrefsGuidID = "Nf602fd92e1c6440e8d90630be9f03551";
            ur.FadeTime = 0;
            ur.Panning = 0f;
            ur.Tempo = 1f;
            ur.Looping = true;
            ur.Filepath = "fountain7.ogg";
            ur.Name = "fountain7.ogg";
            ur.Tag = "Fountain";
            ur.Category = "";
            ur.PublicVariable = false;
            ur.ExportToAndroid = true;
            ur.ExportToIOS = true;
            base.AddNode(ur);

            // Variation173 scales us, the drift noise for the fountain.
            Variation173.PrefsGuidID = "Nf831af138dc5483a827d2e0cf4746725";
            Variation173.Mult = 1f;
            Variation173.Mute = false;
            Variation173.UserValue = 0.2065329f;
            Variation173.DefaultStartValue = 0.2065329f;
            Variation173.SaveToUserPrefs = true;
            Variation173.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Int32Converter());
            Variation173.Name = "Variation";
            Variation173.Tag = "";
            Variation173.Category = "";
            Variation173.PublicVariable = true;
            Variation173.ExportToAndroid = true;
            Variation173.ExportToIOS = true;
            base.AddNode(Variation173);

            // us starts the fountain's level chain: us, then ut, uu, uv and ux, with uw as the
            // gate.
            var us = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            us.PrefsGuidID = "Na8fd3b1cb7b942bd9685b9ed3d0194dc";
            us.Frequency = 20.0;
            us.Offset = 12242;
            us.Repeat = -1;
            us.ClampTo0_1 = false;
            us.RandomOffset = true;
            us.Name = "Perlin Time";
            us.Tag = "";
            us.Category = "";
            us.PublicVariable = false;
            us.ExportToAndroid = true;
            us.ExportToIOS = true;
            base.AddNode(us);

            var ut = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            ut.PrefsGuidID = "N240b2c2d35d24f368fb7a68ad2780940";
            ut.FromMax = 1f;
            ut.FromMin = 0f;
            ut.ToMax = 1f;
            ut.ToMin = -1f;
            ut.Name = "From 2 Range";
            ut.Tag = "";
            ut.Category = "";
            ut.PublicVariable = false;
            ut.ExportToAndroid = true;
            ut.ExportToIOS = true;
            base.AddNode(ut);

            var uu = new global::Carbon.Nodes.Mathf.NodeAddFloat();
            uu.PrefsGuidID = "Ne6e551e09b4b4bb3913d95377fd0d7aa";
            uu.Name = "VolinB";
            uu.Tag = "";
            uu.Category = "";
            uu.PublicVariable = false;
            uu.ExportToAndroid = true;
            uu.ExportToIOS = true;
            base.AddNode(uu);

            var uv = new global::Carbon.Nodes.Mathf.NodeClampFloat();
            uv.PrefsGuidID = "Na3f0b38dd7ee476cb8449ad48b767f65";
            uv.ClampMax = 1f;
            uv.ClampMin = 0f;
            uv.Name = "= Clamp";
            uv.Tag = "";
            uv.Category = "";
            uv.PublicVariable = false;
            uv.ExportToAndroid = true;
            uv.ExportToIOS = true;
            base.AddNode(uv);

            var uw = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            uw.PrefsGuidID = "N789e45e34bcc40ab9aaa31630d0526e1";
            uw.A = 0.01f;
            uw.Name = "VolinB";
            uw.Tag = "";
            uw.Category = "";
            uw.PublicVariable = false;
            uw.ExportToAndroid = true;
            uw.ExportToIOS = true;
            base.AddNode(uw);

            // ux's output is linked only to ur.Volume.
            var ux = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            ux.PrefsGuidID = "N77e36f8fb090498ca558e4542cb17543";
            ux.Name = "VolOut";
            ux.Tag = "";
            ux.Category = "";
            ux.PublicVariable = false;
            ux.ExportToAndroid = true;
            ux.ExportToIOS = true;
            base.AddNode(ux);

            // UserSlider21 feeds only two ports, uu.B and uw.B: the adder and the gate of the
            // fountain chain.
            UserSlider21.PrefsGuidID = "Ndd392bccb4334a3e83fa0892eaae796e";
            UserSlider21.Mult = 1f;
            UserSlider21.Mute = false;
            UserSlider21.UserValue = 0.2809928f;
            UserSlider21.DefaultStartValue = 0.2809928f;
            UserSlider21.SaveToUserPrefs = true;
            UserSlider21.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"Icon\":\"fountain.png\"}", new Int32Converter());
            UserSlider21.Name = "User Slider";
            UserSlider21.Tag = "Fountain";
            UserSlider21.Category = "Volume";
            UserSlider21.PublicVariable = true;
            UserSlider21.ExportToAndroid = true;
            UserSlider21.ExportToIOS = true;
            base.AddNode(UserSlider21);

            FOUNTAIN.PrefsGuidID = "Nefed4c8dd05049c5a85f86cdfa8d7f19";
            // The fountain is the only sound switched off by default.
            FOUNTAIN.Active = false;
            FOUNTAIN.ActiveDefaultValue = false;
            FOUNTAIN.SaveToUserPrefs = true;
            FOUNTAIN.Name = "FOUNTAIN";
            FOUNTAIN.Tag = "Fountain";
            FOUNTAIN.Category = "";
            FOUNTAIN.PublicVariable = true;
            FOUNTAIN.ExportToAndroid = true;
            FOUNTAIN.ExportToIOS = true;
            base.AddNode(FOUNTAIN);

            // uy's lightCmd output goes to the virtual bulbs va. uy is passed to
            // TimeLoop13.Attach, while va is not.
            var uy = new global::Carbon.Nodes.Light.NodeLightPlatform();
            uy.PrefsGuidID = "Nb2444dc81e8541a2af61251a0918cc93";
            // Only the most recently playing solution may send commands to the Hue platform.
            uy.OnlyAllowLastPlayingSolution = true;
            uy.Platform = MelnoVex.LibPortable.LightCommands.LightCmdFactory.ApiPlatform.Hue;
            uy.Name = "Light Platform";
            uy.Tag = "";
            uy.Category = "";
            uy.PublicVariable = false;
            uy.ExportToAndroid = true;
            uy.ExportToIOS = true;
            base.AddNode(uy);

            var uz = new global::Carbon.Nodes.Color.NodeColorSwitch();
            uz.PrefsGuidID = "N9594e75c6d6e452ea85f0366fd213f63";
            // Colour slots 1 to 3 hold one fixed colour. Slot 0 is overwritten through a link, and
            // slot 4 is 0.
            uz.Color1 = -12643565;
            uz.Color2 = -12643565;
            uz.Color3 = -12643565;
            uz.Color4 = 0;
            uz.Name = "Color Switch";
            uz.Tag = "";
            uz.Category = "";
            uz.PublicVariable = false;
            uz.ExportToAndroid = true;
            uz.ExportToIOS = true;
            base.AddNode(uz);

            // va receives light commands only through the link from uy.
            var va = new global::Carbon.Nodes.Nodes.Visualize.NodeVirtualBulbs();
            va.PrefsGuidID = "N8a9fa5aae3a645088853ad80231eb5ab";
            va.Name = "Virtual Bulbs";
            va.Tag = "";
            va.Category = "";
            va.PublicVariable = false;
            va.ExportToAndroid = true;
            va.ExportToIOS = true;
            base.AddNode(va);

            // vb shows by's colour. The other swatch, vd, shows the colour that vc outputs.
            var vb = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger();
            vb.PrefsGuidID = "N2f1dbe565455453fbb9f4935a916dedb";
            vb.Name = "Color";
            vb.Tag = "";
            vb.Category = "";
            vb.PublicVariable = false;
            vb.ExportToAndroid = true;
            vb.ExportToIOS = true;
            base.AddNode(vb);

            // vc turns the chosen sky colour from vn into light commands. Its OutColor feeds the
            // swatch vd, SimpleRandomBetween15 is its random provider, and vm's result drives
            // SetOffCommand.
            var vc = new global::Carbon.Nodes.Light.NodeLightCommandProducerTime();
            vc.PrefsGuidID = "N5683ae5d83af4dcd8538a988a0120be6";
            vc.OnChange = false;
            vc.Active = true;
            // Each light transition picks a time between 20 and 50. TransitionType is Static.
            vc.TransitionMin = 20;
            vc.TransitionMax = 50;
            vc.Actions = "a";
            vc.Priority = 1;
            vc.LifeSpan = 0;
            vc.CurrentlyPlaying = 0;
            vc.DiscardLowerPriorityKeysWhenPlaying = false;
            vc.TransitionType = global::Carbon.Nodes.Light.NodeLightCommandProducerTime.TransitionTypes.Snap;
            vc.Name = "Color 2 LightCmd Time";
            vc.Tag = "";
            vc.Category = "";
            vc.PublicVariable = false;
            vc.ExportToAndroid = true;
            vc.ExportToIOS = true;
            base.AddNode(vc);

            SimpleRandomBetween15.PrefsGuidID = "N7a614e58a8ac4754a425ef2c2a161958";
            SimpleRandomBetween15.Mult = 1f;
            // Min equals Max, so this random provider always returns 0.2 as set.
            SimpleRandomBetween15.Min = 0.2f;
            SimpleRandomBetween15.Max = 0.2f;
            SimpleRandomBetween15.Name = "Simple Random Between";
            SimpleRandomBetween15.Tag = "";
            SimpleRandomBetween15.Category = "";
            SimpleRandomBetween15.PublicVariable = true;
            SimpleRandomBetween15.ExportToAndroid = true;
            SimpleRandomBetween15.ExportToIOS = true;
            base.AddNode(SimpleRandomBetween15);

            var vd = new global::Carbon.Nodes.Visualize.NodeColorSwatchInteger();
            vd.PrefsGuidID = "N98f147a3b4a14edea450f16087bfc71a";
            vd.Name = "Color";
            vd.Tag = "";
            vd.Category = "";
            vd.PublicVariable = false;
            vd.ExportToAndroid = true;
            vd.ExportToIOS = true;
            base.AddNode(vd);

            // SkyColor12 picks the point on the rainbow ramp ve that is used in manual mode. It
            // shares the Tag "ManualColor" with DynamicSkySat12.
            SkyColor12.PrefsGuidID = "N924a2dc554d84d479a1bd658a4db7cf7";
            SkyColor12.Mult = 1f;
            SkyColor12.Mute = false;
            SkyColor12.UserValue = 0.3134324f;
            SkyColor12.DefaultStartValue = 0.3134324f;
            SkyColor12.SaveToUserPrefs = true;
            SkyColor12.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Int32Converter());
            SkyColor12.Name = "Sky Color";
            SkyColor12.Tag = "ManualColor";
            SkyColor12.Category = "";
            SkyColor12.PublicVariable = true;
            SkyColor12.ExportToAndroid = true;
            SkyColor12.ExportToIOS = true;
            base.AddNode(SkyColor12);

            var ve = new global::Carbon.Nodes.Color.NodeGradientRamp();
            ve.PrefsGuidID = "N17153ce1cb5e44fd94639cc795549153";
            // The same seven stops are listed three times over. The Css string is a display copy
            // of the same gradient.
            ve.GradientValues = JsonConvert.DeserializeObject<List<global::Carbon.Nodes.Color.ColorPosition>>("[{\"color\":-65536,\"position\":0.0},{\"color\":-256,\"position\":0.17},{\"color\":-16711936,\"position\":0.33},{\"color\":-16711681,\"position\":0.5},{\"color\":-16776961,\"position\":0.67},{\"color\":-65281,\"position\":0.83},{\"color\":-65536,\"position\":1.0},{\"color\":-65536,\"position\":0.0},{\"color\":-256,\"position\":0.17},{\"color\":-16711936,\"position\":0.33},{\"color\":-16711681,\"position\":0.5},{\"color\":-16776961,\"position\":0.67},{\"color\":-65281,\"position\":0.83},{\"color\":-65536,\"position\":1.0},{\"color\":-65536,\"position\":0.0},{\"color\":-256,\"position\":0.17},{\"color\":-16711936,\"position\":0.33},{\"color\":-16711681,\"position\":0.5},{\"color\":-16776961,\"position\":0.67},{\"color\":-65281,\"position\":0.83},{\"color\":-65536,\"position\":1.0}]");
            // Css is a text copy of the ramp for display. Its seven stops at 0%, 17%, 33%, 50%,
            // 67%, 83% and 100% match the seven positions in each run of GradientValues.
            ve.Css = "background: -o-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);\nbackground: -ms-linear-gradient(top, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);\nbackground: linear-gradient(to bottom, #ff0000 0%, #ffff00 17%, #00ff00 33%, #00ffff 50%, #0000ff 67%, #ff00ff 83%, #ff0000 100%);";
            ve.Name = "Gradient";
            ve.Tag = "";
            ve.Category = "";
            ve.PublicVariable = false;
            ve.ExportToAndroid = true;
            ve.ExportToIOS = true;
            base.AddNode(ve);

            // vf builds the manual sky colour from three linked inputs: H from vg, S from vk and B
            // from vu. Hex is left empty here.
            var vf = new global::Carbon.Nodes.Color.NodeColorHSB();
            vf.PrefsGuidID = "Nc44fdb6f32f441a3b70779ab111f3aef";
            vf.Hex = "";
            vf.Name = "Color HSB";
            vf.Tag = "";
            vf.Category = "";
            vf.PublicVariable = false;
            vf.ExportToAndroid = true;
            vf.ExportToIOS = true;
            base.AddNode(vf);

            // vg splits ve's colour, and only its H port is linked. The ramp's own saturation and
            // brightness therefore never reach the manual colour.
            var vg = new global::Carbon.Nodes.Color.NodeColorToHsb();
            vg.PrefsGuidID = "Ndc3abf16dfc34903a99949ad173fb71b";
            vg.Name = "Color 2 HSV";
            vg.Tag = "";
            vg.Category = "";
            vg.PublicVariable = false;
            vg.ExportToAndroid = true;
            vg.ExportToIOS = true;
            base.AddNode(vg);

            // ManualSkyColor12 starts false. Its Active value is linked to vn.Index, so this
            // switch chooses between the automatic and the manual sky colour.
            ManualSkyColor12.PrefsGuidID = "Nf1e1213f34ae4963a4c2fe6ab782cff7";
            ManualSkyColor12.Active = false;
            ManualSkyColor12.ActiveDefaultValue = false;
            ManualSkyColor12.SaveToUserPrefs = true;
            ManualSkyColor12.Name = "Manual Sky Color";
            ManualSkyColor12.Tag = "ManualSkycolor";
            ManualSkyColor12.Category = "Brightness";
            ManualSkyColor12.PublicVariable = true;
            ManualSkyColor12.ExportToAndroid = true;
            ManualSkyColor12.ExportToIOS = true;
            base.AddNode(ManualSkyColor12);

            var vh = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            vh.PrefsGuidID = "Nf42c6089939f434f9ae2b2222d1898e0";
            // B = 0.5 splits the switch value that arrives as A.
            vh.B = 0.5f;
            vh.Name = "A > B";
            vh.Tag = "";
            vh.Category = "";
            vh.PublicVariable = false;
            vh.ExportToAndroid = true;
            vh.ExportToIOS = true;
            base.AddNode(vh);

            // DynamicSkySat12 affects only the manual path. Its value reaches vf.S through vh, vj
            // and vk, and vf feeds only vn.Color1.
            DynamicSkySat12.PrefsGuidID = "N79179606f24a4f788ff21eba0c866ce8";
            DynamicSkySat12.Active = true;
            DynamicSkySat12.ActiveDefaultValue = true;
            DynamicSkySat12.SaveToUserPrefs = true;
            DynamicSkySat12.Name = "Dynamic Sky Sat";
            DynamicSkySat12.Tag = "ManualColor";
            DynamicSkySat12.Category = "";
            DynamicSkySat12.PublicVariable = true;
            DynamicSkySat12.ExportToAndroid = true;
            DynamicSkySat12.ExportToIOS = true;
            base.AddNode(DynamicSkySat12);

            // vi is the noise behind the manual-mode saturation. vl rescales it to 0..0.7 before
            // vj multiplies it by vh's result.
            var vi = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            vi.PrefsGuidID = "N9ea7171ed43a4fb195218633e11701f6";
            vi.Frequency = 13.0;
            vi.Offset = 32395;
            // Mult 2 with a clamp to 0..1 makes the output more often sit at the bounds.
            vi.Mult = 2f;
            vi.Repeat = -1;
            vi.ClampTo0_1 = true;
            vi.RandomOffset = true;
            vi.Name = "Perlin Time";
            vi.Tag = "";
            vi.Category = "";
            vi.PublicVariable = false;
            vi.ExportToAndroid = true;
            vi.ExportToIOS = true;
            base.AddNode(vi);

            // vj's A is vh's Out and its B is vl's Out. Its product goes only to vk.
            var vj = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            vj.PrefsGuidID = "N30676de53a1845eab6eb379dab6712aa";
            vj.Name = "x Mult";
            vj.Tag = "";
            vj.Category = "";
            vj.PublicVariable = false;
            vj.ExportToAndroid = true;
            vj.ExportToIOS = true;
            base.AddNode(vj);

            // vk's output is the only link into vf.S.
            var vk = new global::Carbon.Nodes.Mathf.NodeInverseFloat();
            vk.PrefsGuidID = "Neabcba6268b0411b9f8c1fe87361c348";
            vk.Name = "Inverse 1-input";
            vk.Tag = "";
            vk.Category = "";
            vk.PublicVariable = false;
            vk.ExportToAndroid = true;
            vk.ExportToIOS = true;
            base.AddNode(vk);

            var vl = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            vl.PrefsGuidID = "N2b09113668634d33897ef273d012b295";
            vl.FromMax = 1f;
            vl.FromMin = 0f;
            // This map limits the dynamic saturation term to 0..0.7: an input of 0.5 gives 0.35.
            vl.ToMax = 0.7f;
            vl.ToMin = 0f;
            vl.Name = "From 2 Range";
            vl.Tag = "";
            vl.Category = "";
            vl.PublicVariable = false;
            vl.ExportToAndroid = true;
            vl.ExportToIOS = true;
            base.AddNode(vl);

            // vm is the only node linked to vc.SetOffCommand. Its B is the eased value straight
            // from vv, taken before vu raises the floor to 0.005, so the test sees brightness
            // values below that floor.
            var vm = new global::Carbon.Nodes.Conditional.NodeConditionalFloat();
            vm.PrefsGuidID = "Nfd4f59f3cdb74bad8a749169987cc70c";
            vm.A = 0.05f;
            vm.Name = "A > B";
            vm.Tag = "";
            vm.Category = "";
            vm.PublicVariable = false;
            vm.ExportToAndroid = true;
            vm.ExportToIOS = true;
            base.AddNode(vm);

            // vn sets Color2 to Color4 to 0 and leaves Color0 and Color1 to the links from uz and
            // vf.
            var vn = new global::Carbon.Nodes.Color.NodeColorSwitch();
            vn.PrefsGuidID = "Na7257df8c1914dd8b82ef22656117477";
            vn.Color2 = 0;
            vn.Color3 = 0;
            vn.Color4 = 0;
            vn.Name = "Color Switch";
            vn.Tag = "";
            vn.Category = "";
            vn.PublicVariable = false;
            vn.ExportToAndroid = true;
            vn.ExportToIOS = true;
            base.AddNode(vn);

            // vo mixes vp's noise as From with the ramp saturation from vs as To, using vq as Mix.
            // Its result goes through vr into vt.S.
            var vo = new global::Carbon.Nodes.Mathf.NodeLerpFloat();
            vo.PrefsGuidID = "N33a212268c404eef8b63eee3e979fbe8";
            vo.Name = "Lerp/ Mix";
            vo.Tag = "";
            vo.Category = "";
            vo.PublicVariable = false;
            vo.ExportToAndroid = true;
            vo.ExportToIOS = true;
            base.AddNode(vo);

            // vp uses Mult 3 together with the 0..1 clamp, a stronger gain than vi and vq, which
            // use 2.
            var vp = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            vp.PrefsGuidID = "Nedf8bd6fa6aa4ab19efbaa6a2970f81f";
            vp.Frequency = 20.0;
            vp.Offset = 775;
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
            base.AddNode(vp);

            // vq sets how far vo moves from vp's noise toward the ramp's own saturation.
            var vq = new global::Carbon.Nodes.Generators.NodePerlinTimeBased();
            vq.PrefsGuidID = "N00acbe222b854b46ba5a5ef47cbb7d6b";
            vq.Frequency = 12.0;
            vq.Offset = 5488;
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
            base.AddNode(vq);

            var vr = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            vr.PrefsGuidID = "N7a5af2e1beec46c9a25c05f4d665a6b1";
            vr.FromMax = 1f;
            vr.FromMin = 0f;
            vr.ToMax = 1f;
            // This map keeps the automatic saturation at or above 0.7.
            vr.ToMin = 0.7f;
            vr.Name = "From 2 Range";
            vr.Tag = "";
            vr.Category = "";
            vr.PublicVariable = false;
            vr.ExportToAndroid = true;
            vr.ExportToIOS = true;
            base.AddNode(vr);

            // vs splits by's colour. H goes to vt.H and S goes to vo.To. vt takes its brightness
            // from vu, not from vs.
            var vs = new global::Carbon.Nodes.Color.NodeColorToHsb();
            vs.PrefsGuidID = "Nfabf9ab3cfc148ea9ebca48e17565dc4";
            vs.Name = "Color 2 HSV";
            vs.Tag = "";
            vs.Category = "";
            vs.PublicVariable = false;
            vs.ExportToAndroid = true;
            vs.ExportToIOS = true;
            base.AddNode(vs);

            var vt = new global::Carbon.Nodes.Color.NodeColorHSB();
            vt.PrefsGuidID = "N1ee6905c3ed8486bb1f81280123da25c";
            vt.Hex = "";
            vt.Name = "Color HSB";
            vt.Tag = "";
            vt.Category = "";
            vt.PublicVariable = false;
            vt.ExportToAndroid = true;
            vt.ExportToIOS = true;
            base.AddNode(vt);

            // BgBrightness12 is the only input of the ease curve vv. vv's output sets the
            // brightness of both sky paths and is also the value tested by vm for the light-off
            // command.
            BgBrightness12.PrefsGuidID = "N93345e8f7d734a4b90dab97a87012808";
            BgBrightness12.Mult = 1f;
            BgBrightness12.Mute = false;
            BgBrightness12.UserValue = 0.6481611f;
            BgBrightness12.DefaultStartValue = 0.6481611f;
            BgBrightness12.SaveToUserPrefs = true;
            BgBrightness12.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}", new Int32Converter());
            BgBrightness12.Name = "BgBrightness";
            BgBrightness12.Tag = "Sky brightness";
            BgBrightness12.Category = "Brightness";
            BgBrightness12.PublicVariable = true;
            BgBrightness12.ExportToAndroid = true;
            BgBrightness12.ExportToIOS = true;
            base.AddNode(BgBrightness12);

            var vu = new global::Carbon.Nodes.Mappers.NodeMapFromToRange();
            vu.PrefsGuidID = "Na325857180914d4fa627e55763cb287b";
            vu.FromMax = 1f;
            vu.FromMin = 0f;
            vu.ToMax = 1f;
            // Brightness never reaches 0: an input of 0 gives 0.005, and 1 gives 1.
            vu.ToMin = 0.005f;
            vu.Name = "From 2 Range";
            vu.Tag = "";
            vu.Category = "";
            vu.PublicVariable = false;
            vu.ExportToAndroid = true;
            vu.ExportToIOS = true;
            base.AddNode(vu);

            var vv = new Nodes.Nodes.Easing.NodeCustomEaseValue();
            vv.PrefsGuidID = "N3ae29f31d5fc45b891d23d9f07eab688";
            // The control points of the ease curve shape how the BgBrightness slider maps onto
            // light brightness.
            vv.T1X = 13.0;
            vv.T1Y = 17.0;
            vv.T2X = 60.0;
            vv.T2Y = 52.0;
            vv.Name = "Ease curve";
            vv.Tag = "";
            vv.Category = "";
            vv.PublicVariable = false;
            vv.ExportToAndroid = true;
            vv.ExportToIOS = true;
            base.AddNode(vv);

            // vw's PIndex goes to uz.Index and to the print node vx.
            var vw = new global::Carbon.Nodes.Events.NodePresetIndex();
            vw.PrefsGuidID = "Nb7ed41eda13e404f875746510d770be3";
            vw.Name = "PresetIndex";
            vw.Tag = "";
            vw.Category = "";
            vw.PublicVariable = false;
            vw.ExportToAndroid = true;
            vw.ExportToIOS = true;
            base.AddNode(vw);

            var vx = new global::Carbon.Nodes.Visualize.NodePrintValue();
            vx.PrefsGuidID = "Nf4dfbe3504bf4fd881d0da8030dbaf6a";
            // This node prints the preset index it receives through its inInt link.
            vx.inFloat = 0f;
            vx.inDouble = 0;
            vx.inString = "";
            vx.Name = "Print Value";
            vx.Tag = "";
            vx.Category = "";
            vx.PublicVariable = false;
            vx.ExportToAndroid = true;
            vx.ExportToIOS = true;
            base.AddNode(vx);

            // vy is the main mixer. Its only linked input is MasterVolume, from vz; the players in
            // this method link to no port of vy.
            var vy = new Nodes.Nodes.Audio.NodeMixerSolution();
            vy.PrefsGuidID = "N8a99cf2792094203b536242349a11494";
            // The mixer starts at FaderVolume 0 with a fade time of 1. MasterVolume arrives
            // through the link from vz.
            vy.FadeTime = 1;
            vy.Active = true;
            vy.FaderVolume = 0f;
            vy.Name = "Main Mixer";
            vy.Tag = "";
            vy.Category = "";
            vy.PublicVariable = false;
            vy.ExportToAndroid = true;
            vy.ExportToIOS = true;
            base.AddNode(vy);

            MuteAll12.PrefsGuidID = "Na38c78a2d88c4e228f82d2c85b895281";
            // MuteAll starts active. Because its value multiplies the master volume, it must be on
            // for any sound to reach the mixer.
            MuteAll12.Active = true;
            MuteAll12.ActiveDefaultValue = true;
            MuteAll12.SaveToUserPrefs = true;
            MuteAll12.Name = "muteAll";
            MuteAll12.Tag = "Master volume";
            MuteAll12.Category = "";
            MuteAll12.PublicVariable = true;
            MuteAll12.ExportToAndroid = true;
            MuteAll12.ExportToIOS = true;
            base.AddNode(MuteAll12);

            // MasterVolume12 starts at 1, and both preset lists store 1.0 for it.
            MasterVolume12.PrefsGuidID = "Nfff5b2cd6d114280862ae55e53fa77d5";
            MasterVolume12.Mult = 1f;
            MasterVolume12.Mute = false;
            MasterVolume12.UserValue = 1f;
            MasterVolume12.DefaultStartValue = 1f;
            MasterVolume12.SaveToUserPrefs = true;
            MasterVolume12.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"Icon\":\"mastervolume.png\"}", new Int32Converter());
            MasterVolume12.Name = "MasterVolume";
            MasterVolume12.Tag = "Master volume";
            MasterVolume12.Category = "Volume";
            MasterVolume12.PublicVariable = true;
            MasterVolume12.ExportToAndroid = true;
            MasterVolume12.ExportToIOS = true;
            base.AddNode(MasterVolume12);

            // vz takes MuteAll12's Active as A and MasterVolume12 as B. Its product goes only to
            // vy.MasterVolume.
            var vz = new global::Carbon.Nodes.Mathf.NodeMultiplyFloat();
            vz.PrefsGuidID = "Nb5c92c1f966e41398b7c49b977c76f81";
            vz.Name = "x Mult";
            vz.Tag = "";
            vz.Category = "";
            vz.PublicVariable = false;
            vz.ExportToAndroid = true;
            vz.ExportToIOS = true;
            base.AddNode(vz);

            // ---- connections ----
            TimeLoop13.Attach(b);
            // Only audio players, noise generators, light nodes and the mixer are attached here.
            // Mappers, math nodes, sliders and switches receive values only through the links
            // below.
            TimeLoop13.Attach(l);
            TimeLoop13.Attach(p);
            TimeLoop13.Attach(s);
            TimeLoop13.Attach(v);
            TimeLoop13.Attach(y);
            TimeLoop13.Attach(@as);
            TimeLoop13.Attach(@do);
            // dp is attached together with the players. The pitch nodes uc and ui, which also take
            // a Stream, are not in this list.
            TimeLoop13.Attach(dp);
            TimeLoop13.Attach(@if);
            TimeLoop13.Attach(px);
            TimeLoop13.Attach(te);
            TimeLoop13.Attach(tk);
            TimeLoop13.Attach(tl);
            TimeLoop13.Attach(tr);
            TimeLoop13.Attach(ts);
            TimeLoop13.Attach(ty);
            TimeLoop13.Attach(uf);
            TimeLoop13.Attach(ul);
            TimeLoop13.Attach(ur);
            TimeLoop13.Attach(us);
            TimeLoop13.Attach(uy);
            // The swatches vb and vd and the HSB builders vf and vt are attached. The HSB
            // splitters vg and vs, the ramps by and ve and the selector vn are not.
            TimeLoop13.Attach(vb);
            TimeLoop13.Attach(vc);
            TimeLoop13.Attach(vd);
            TimeLoop13.Attach(vf);
            TimeLoop13.Attach(vi);
            TimeLoop13.Attach(vp);
            TimeLoop13.Attach(vq);
            TimeLoop13.Attach(vt);
            // vy is attached last. The Attach calls follow the order in which the nodes were
            // created above.
            TimeLoop13.Attach(vy);

            // Each link runs one way, from a source node and port name to a target node and port
            // name. The port names are plain strings, so a typo is not caught when the code
            // compiles. Every target port receives a value from exactly one link, except Volume,
            // Panning and Active, which are each fed per sound as shown below.
            var wa = new global::Carbon.Nodes.Connectors.OneWayLink(e, "Instance", b, "FxPool", true, false, false);
            // OccurrenceSlider29 connects its Ref port to b's IRndProvider. OccurrenceSlider30
            // with ty and SimpleRandomBetween15 with vc use the same Ref to IRndProvider pattern.
            var wb = new global::Carbon.Nodes.Connectors.OneWayLink(OccurrenceSlider29, "Ref", b, "IRndProvider", true, false, false);
            var wc = new global::Carbon.Nodes.Connectors.OneWayLink(MUSIC11, "Active", b, "Active", true, false, false);
            var wd = new global::Carbon.Nodes.Connectors.OneWayLink(CHATTER3, "Active", l, "Active", true, false, false);
            // The pan links for p are declared in reverse, with m to p.Panning before s to m.In.
            // Declaration order does not follow the data path here or in the later chains.
            var we = new global::Carbon.Nodes.Connectors.OneWayLink(m, "Out", p, "Panning", true, false, false);
            var wf = new global::Carbon.Nodes.Connectors.OneWayLink(CHATTER3, "Active", p, "Active", true, false, false);
            var wg = new global::Carbon.Nodes.Connectors.OneWayLink(s, "Out", m, "In", true, false, false);
            var wh = new global::Carbon.Nodes.Connectors.OneWayLink(t, "Out", l, "Panning", true, false, false);
            var wi = new global::Carbon.Nodes.Connectors.OneWayLink(v, "Out", t, "In", true, false, false);
            var wj = new global::Carbon.Nodes.Connectors.OneWayLink(DANCINGFEET, "Active", y, "Active", true, false, false);
            var wk = new global::Carbon.Nodes.Connectors.OneWayLink(x, "Out", y, "Panning", true, false, false);
            var wl = new global::Carbon.Nodes.Connectors.OneWayLink(@as, "Out", x, "In", true, false, false);
            // @do's output selects a point on by. By's Color is read further down by vb and vs.
            var wm = new global::Carbon.Nodes.Connectors.OneWayLink(@do, "Out", by, "Select", true, false, false);
            // b's Stream goes only to dp.
            var wn = new global::Carbon.Nodes.Connectors.OneWayLink(b, "Stream", dp, "Stream", true, false, false);
            // Chatter2 volume chain: Variation167 scales the noise of @if, @in maps it from 0..1
            // to -1..1, ip adds UserSlider18, @is clamps the sum to 0..1, and @or multiplies it by
            // the output of the on comparison before it reaches p.Volume. Worked example: a mapped
            // value of 0.2 plus a slider value of 0.184 gives 0.384, which is inside the clamp and
            // goes on unchanged. A mapped value of -0.5 gives -0.316, which clamps to 0.
            var wo = new global::Carbon.Nodes.Connectors.OneWayLink(Variation167, "Out", @if, "Mult", true, false, false);
            var wp = new global::Carbon.Nodes.Connectors.OneWayLink(@if, "Out", @in, "In", true, false, false);
            var wq = new global::Carbon.Nodes.Connectors.OneWayLink(@in, "Out", ip, "A", true, false, false);
            var wr = new global::Carbon.Nodes.Connectors.OneWayLink(ip, "Out", @is, "In", true, false, false);
            var ws = new global::Carbon.Nodes.Connectors.OneWayLink(@is, "Out", @or, "A", true, false, false);
            // The OutR of on (A = 0.01, B = the slider) is the second factor of the volume
            // product. The slider value is compared against the fixed 0.01 before it can pass the
            // drift through. The same pattern repeats for every drifting sound below.
            var wt = new global::Carbon.Nodes.Connectors.OneWayLink(on, "OutR", @or, "B", true, false, false);
            var wu = new global::Carbon.Nodes.Connectors.OneWayLink(@or, "Out", p, "Volume", true, false, false);
            // UserSlider18 feeds both the comparison and the adder for this chain. If the slider
            // is re-pointed, both links must move together, or the gate and the base level will
            // follow different sliders.
            var wv = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider18, "Out", on, "B", true, false, false);
            var ww = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider18, "Out", ip, "B", true, false, false);
            // Chatter4 (l) gets its own drift chain from Variation168 and px, separate from
            // chatter2's chain. The two loops therefore drift independently even though they share
            // UserSlider18.
            var wx = new global::Carbon.Nodes.Connectors.OneWayLink(Variation168, "Out", px, "Mult", true, false, false);
            var wy = new global::Carbon.Nodes.Connectors.OneWayLink(px, "Out", qr, "In", true, false, false);
            var wz = new global::Carbon.Nodes.Connectors.OneWayLink(qr, "Out", ta, "A", true, false, false);
            var xa = new global::Carbon.Nodes.Connectors.OneWayLink(ta, "Out", tb, "In", true, false, false);
            // As in p's chain, the gate's OutR link to the multiplier's B comes before the clamp's
            // link to its A.
            var xb = new global::Carbon.Nodes.Connectors.OneWayLink(tc, "OutR", td, "B", true, false, false);
            var xc = new global::Carbon.Nodes.Connectors.OneWayLink(tb, "Out", td, "A", true, false, false);
            var xd = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider18, "Out", tc, "B", true, false, false);
            var xe = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider18, "Out", ta, "B", true, false, false);
            // td, not @or, drives l.Volume. Each chatter file is paired with the chain built for
            // it; the order of declaration does not reflect this pairing.
            var xf = new global::Carbon.Nodes.Connectors.OneWayLink(td, "Out", l, "Volume", true, false, false);
            // The footsteps_dance.ogg chain (Variation169 … tj) ends at y.Volume. tk and tr each
            // have a chain of their own, but all three are based on UserSlider19.
            var xg = new global::Carbon.Nodes.Connectors.OneWayLink(Variation169, "Out", te, "Mult", true, false, false);
            var xh = new global::Carbon.Nodes.Connectors.OneWayLink(te, "Out", tf, "In", true, false, false);
            var xi = new global::Carbon.Nodes.Connectors.OneWayLink(tf, "Out", tg, "A", true, false, false);
            var xj = new global::Carbon.Nodes.Connectors.OneWayLink(tg, "Out", th, "In", true, false, false);
            var xk = new global::Carbon.Nodes.Connectors.OneWayLink(ti, "OutR", tj, "B", true, false, false);
            var xl = new global::Carbon.Nodes.Connectors.OneWayLink(th, "Out", tj, "A", true, false, false);
            var xm = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider19, "Out", ti, "B", true, false, false);
            var xn = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider19, "Out", tg, "B", true, false, false);
            var xo = new global::Carbon.Nodes.Connectors.OneWayLink(tj, "Out", y, "Volume", true, false, false);
            // Links xp to xv build tk's chain from Variation170. Only tq's output reaches
            // tk.Volume.
            var xp = new global::Carbon.Nodes.Connectors.OneWayLink(Variation170, "Out", tl, "Mult", true, false, false);
            var xq = new global::Carbon.Nodes.Connectors.OneWayLink(tl, "Out", tm, "In", true, false, false);
            var xr = new global::Carbon.Nodes.Connectors.OneWayLink(tm, "Out", tn, "A", true, false, false);
            var xs = new global::Carbon.Nodes.Connectors.OneWayLink(tn, "Out", to, "In", true, false, false);
            var xt = new global::Carbon.Nodes.Connectors.OneWayLink(to, "Out", tq, "A", true, false, false);
            var xu = new global::Carbon.Nodes.Connectors.OneWayLink(tp, "OutR", tq, "B", true, false, false);
            var xv = new global::Carbon.Nodes.Connectors.OneWayLink(tq, "Out", tk, "Volume", true, false, false);
            // Links xw to yc build tr's chain from Variation171. Only tx's output reaches
            // tr.Volume.
            var xw = new global::Carbon.Nodes.Connectors.OneWayLink(Variation171, "Out", ts, "Mult", true, false, false);
            var xx = new global::Carbon.Nodes.Connectors.OneWayLink(ts, "Out", tt, "In", true, false, false);
            var xy = new global::Carbon.Nodes.Connectors.OneWayLink(tt, "Out", tu, "A", true, false, false);
            var xz = new global::Carbon.Nodes.Connectors.OneWayLink(tu, "Out", tv, "In", true, false, false);
            var ya = new global::Carbon.Nodes.Connectors.OneWayLink(tv, "Out", tx, "A", true, false, false);
            var yb = new global::Carbon.Nodes.Connectors.OneWayLink(tw, "OutR", tx, "B", true, false, false);
            var yc = new global::Carbon.Nodes.Connectors.OneWayLink(tx, "Out", tr, "Volume", true, false, false);
            // UserSlider19 fans out to six ports across three chains. All of them must be kept in
            // step when the slider for the dancing feet is changed.
            var yd = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider19, "Out", tp, "B", true, false, false);
            var ye = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider19, "Out", tn, "B", true, false, false);
            var yf = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider19, "Out", tw, "B", true, false, false);
            var yg = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider19, "Out", tu, "B", true, false, false);
            // One DANCINGFEET switch gates all three footstep loops.
            var yh = new global::Carbon.Nodes.Connectors.OneWayLink(DANCINGFEET, "Active", tk, "Active", true, false, false);
            var yi = new global::Carbon.Nodes.Connectors.OneWayLink(DANCINGFEET, "Active", tr, "Active", true, false, false);
            // tz's Instance goes to ty here and to uf further down, so both players receive the
            // same pool node.
            var yj = new global::Carbon.Nodes.Connectors.OneWayLink(tz, "Instance", ty, "FxPool", true, false, false);
            var yk = new global::Carbon.Nodes.Connectors.OneWayLink(OccurrenceSlider30, "Ref", ty, "IRndProvider", true, false, false);
            var yl = new global::Carbon.Nodes.Connectors.OneWayLink(CHAMPAGNE, "Active", ty, "Active", true, false, false);
            // On each effect start, ua passes a new value into ub, which sets the pan for the next
            // champagne pop. Nothing changes the pan between starts.
            var ym = new global::Carbon.Nodes.Connectors.OneWayLink(ty, "OnFxStarted", ua, "IfTrue", true, false, false);
            // ub's From range is reversed (FromMin = 1, FromMax = 0) into -1..1. An input of 0
            // gives 1, an input of 0.25 gives 0.5, and an input of 1 gives -1.
            var yn = new global::Carbon.Nodes.Connectors.OneWayLink(ua, "Out", ub, "In", true, false, false);
            var yo = new global::Carbon.Nodes.Connectors.OneWayLink(ub, "Out", ty, "Panning", true, false, false);
            // ty's Stream feeds uc. uc's Pitch comes from ud, which ue feeds on each effect start.
            var yp = new global::Carbon.Nodes.Connectors.OneWayLink(ty, "Stream", uc, "Stream", true, false, false);
            // ud maps 0..1 onto -5..5 for the pitch shift. For example, 0.5 gives 0 and 0.8 gives
            // 3.
            var yq = new global::Carbon.Nodes.Connectors.OneWayLink(ud, "Out", uc, "Pitch", true, false, false);
            // A second select node on the same OnFxStarted event gives the pitch a value
            // independent of the pan value.
            var yr = new global::Carbon.Nodes.Connectors.OneWayLink(ty, "OnFxStarted", ue, "IfTrue", true, false, false);
            var ys = new global::Carbon.Nodes.Connectors.OneWayLink(ue, "Out", ud, "In", true, false, false);
            // uf, the single-shot player, draws from the same pool tz as the auto player ty.
            // Editing tz's file list changes both players.
            var yt = new global::Carbon.Nodes.Connectors.OneWayLink(tz, "Instance", uf, "FxPool", true, false, false);
            // uf takes UserSlider20 directly, with no drift chain. ty instead receives uq, the
            // drifted version of the same slider.
            var yu = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider20, "Out", uf, "Volume", true, false, false);
            // uf repeats the pan and pitch randomisation of ty through its own nodes ug, uh, ui,
            // uj and uk, so the two players never share one random draw.
            var yv = new global::Carbon.Nodes.Connectors.OneWayLink(uf, "OnFxStarted", ug, "IfTrue", true, false, false);
            var yw = new global::Carbon.Nodes.Connectors.OneWayLink(ug, "Out", uh, "In", true, false, false);
            var yx = new global::Carbon.Nodes.Connectors.OneWayLink(uh, "Out", uf, "Panning", true, false, false);
            var yy = new global::Carbon.Nodes.Connectors.OneWayLink(uf, "Stream", ui, "Stream", true, false, false);
            var yz = new global::Carbon.Nodes.Connectors.OneWayLink(uj, "Out", ui, "Pitch", true, false, false);
            var za = new global::Carbon.Nodes.Connectors.OneWayLink(uf, "OnFxStarted", uk, "IfTrue", true, false, false);
            var zb = new global::Carbon.Nodes.Connectors.OneWayLink(uk, "Out", uj, "In", true, false, false);
            // The champagne drift chain (Variation172, ul … uq) drives ty.Volume only.
            var zc = new global::Carbon.Nodes.Connectors.OneWayLink(Variation172, "Out", ul, "Mult", true, false, false);
            var zd = new global::Carbon.Nodes.Connectors.OneWayLink(ul, "Out", um, "In", true, false, false);
            var ze = new global::Carbon.Nodes.Connectors.OneWayLink(um, "Out", un, "A", true, false, false);
            // zf and zh tie UserSlider20 into ty's chain. With yu, this slider reaches three ports
            // in all.
            var zf = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider20, "Out", un, "B", true, false, false);
            var zg = new global::Carbon.Nodes.Connectors.OneWayLink(un, "Out", uo, "In", true, false, false);
            var zh = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider20, "Out", up, "B", true, false, false);
            var zi = new global::Carbon.Nodes.Connectors.OneWayLink(uo, "Out", uq, "A", true, false, false);
            var zj = new global::Carbon.Nodes.Connectors.OneWayLink(up, "OutR", uq, "B", true, false, false);
            var zk = new global::Carbon.Nodes.Connectors.OneWayLink(uq, "Out", ty, "Volume", true, false, false);
            // Fountain drift chain: Variation173, us … ux ends at ur.Volume, with UserSlider21 as
            // the base level.
            var zl = new global::Carbon.Nodes.Connectors.OneWayLink(Variation173, "Out", us, "Mult", true, false, false);
            var zm = new global::Carbon.Nodes.Connectors.OneWayLink(us, "Out", ut, "In", true, false, false);
            var zn = new global::Carbon.Nodes.Connectors.OneWayLink(ut, "Out", uu, "A", true, false, false);
            var zo = new global::Carbon.Nodes.Connectors.OneWayLink(uu, "Out", uv, "In", true, false, false);
            var zp = new global::Carbon.Nodes.Connectors.OneWayLink(uv, "Out", ux, "A", true, false, false);
            var zq = new global::Carbon.Nodes.Connectors.OneWayLink(uw, "OutR", ux, "B", true, false, false);
            var zr = new global::Carbon.Nodes.Connectors.OneWayLink(ux, "Out", ur, "Volume", true, false, false);
            var zs = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider21, "Out", uw, "B", true, false, false);
            var zt = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider21, "Out", uu, "B", true, false, false);
            // FOUNTAIN starts inactive, both in the node and in the Default preset, so the
            // fountain is silent until the user switches it on.
            var zu = new global::Carbon.Nodes.Connectors.OneWayLink(FOUNTAIN, "Active", ur, "Active", true, false, false);
            // The music player takes UserSlider17 directly and has no drift.
            var zv = new global::Carbon.Nodes.Connectors.OneWayLink(UserSlider17, "Out", b, "Volume", true, false, false);
            // uy's lightCmd goes to va, the only node that receives it.
            var zw = new global::Carbon.Nodes.Connectors.OneWayLink(uy, "lightCmd", va, "lightCmd", true, false, false);
            var zx = new global::Carbon.Nodes.Connectors.OneWayLink(SimpleRandomBetween15, "Ref", vc, "IRndProvider", true, false, false);
            // vc's OutColor goes to the swatch vd and to no other node.
            var zy = new global::Carbon.Nodes.Connectors.OneWayLink(vc, "OutColor", vd, "Color", true, false, false);
            // Manual sky path: SkyColor12 selects a point on the rainbow ramp ve. vg splits that
            // colour, and only its hue reaches vf; vf takes saturation from vk and brightness from
            // vu.
            var zz = new global::Carbon.Nodes.Connectors.OneWayLink(SkyColor12, "Out", ve, "Select", true, false, false);
            // ve's colour goes only to vg, so the manual ramp affects the lights only through vg's
            // H output.
            var aaa = new global::Carbon.Nodes.Connectors.OneWayLink(ve, "Color", vg, "Color", true, false, false);
            var aab = new global::Carbon.Nodes.Connectors.OneWayLink(vg, "H", vf, "H", true, false, false);
            // The DynamicSkySat12 switch is compared with B = 0.5 in vh. vh's output is multiplied
            // by the mapped noise vl (0..0.7), and vk inverts that product into vf's saturation.
            var aac = new global::Carbon.Nodes.Connectors.OneWayLink(DynamicSkySat12, "Active", vh, "A", true, false, false);
            var aad = new global::Carbon.Nodes.Connectors.OneWayLink(vh, "Out", vj, "A", true, false, false);
            var aae = new global::Carbon.Nodes.Connectors.OneWayLink(vj, "Out", vk, "Input", true, false, false);
            var aaf = new global::Carbon.Nodes.Connectors.OneWayLink(vk, "Out", vf, "S", true, false, false);
            // vi feeds vl, and vl supplies the noise factor B of vj.
            var aag = new global::Carbon.Nodes.Connectors.OneWayLink(vi, "Out", vl, "In", true, false, false);
            var aah = new global::Carbon.Nodes.Connectors.OneWayLink(vl, "Out", vj, "B", true, false, false);
            // vm compares A = 0.05 with the eased brightness, and its result drives SetOffCommand
            // on the light command producer. This links the off command to very low brightness
            // settings.
            var aai = new global::Carbon.Nodes.Connectors.OneWayLink(vm, "Out", vc, "SetOffCommand", true, false, false);
            // vn chooses between the automatic sky colour (Color0, from uz) and the manual colour
            // (Color1, from vf). Its Index comes from the ManualSkyColor12 switch.
            var aaj = new global::Carbon.Nodes.Connectors.OneWayLink(uz, "Color", vn, "Color0", true, false, false);
            var aak = new global::Carbon.Nodes.Connectors.OneWayLink(vf, "Color", vn, "Color1", true, false, false);
            var aal = new global::Carbon.Nodes.Connectors.OneWayLink(ManualSkyColor12, "Active", vn, "Index", true, false, false);
            // Automatic saturation: noise vp is blended toward the saturation of the ramp colour
            // by vo, with noise vq as the mix factor. vr then maps the result into 0.7..1, so 0
            // gives 0.7 and 0.5 gives 0.85.
            var aam = new global::Carbon.Nodes.Connectors.OneWayLink(vp, "Out", vo, "From", true, false, false);
            var aan = new global::Carbon.Nodes.Connectors.OneWayLink(vq, "Out", vo, "Mix", true, false, false);
            var aao = new global::Carbon.Nodes.Connectors.OneWayLink(vo, "Out", vr, "In", true, false, false);
            var aap = new global::Carbon.Nodes.Connectors.OneWayLink(vs, "S", vo, "To", true, false, false);
            var aaq = new global::Carbon.Nodes.Connectors.OneWayLink(vr, "Out", vt, "S", true, false, false);
            // vt keeps the hue of gradient by and replaces its saturation and brightness. The
            // result feeds uz.Color0, which is chosen when PresetIndex is 0.
            var aar = new global::Carbon.Nodes.Connectors.OneWayLink(vs, "H", vt, "H", true, false, false);
            var aas = new global::Carbon.Nodes.Connectors.OneWayLink(vt, "Color", uz, "Color0", true, false, false);
            // The same eased brightness vu feeds both the automatic colour vt and the manual
            // colour vf, so the BgBrightness slider applies in both modes.
            var aat = new global::Carbon.Nodes.Connectors.OneWayLink(vu, "Out", vt, "B", true, false, false);
            var aau = new global::Carbon.Nodes.Connectors.OneWayLink(vu, "Out", vf, "B", true, false, false);
            // BgBrightness passes through the ease curve vv before the mapping. The same eased
            // value is also the B input of the off-threshold test vm.
            var aav = new global::Carbon.Nodes.Connectors.OneWayLink(BgBrightness12, "Out", vv, "Input", true, false, false);
            var aaw = new global::Carbon.Nodes.Connectors.OneWayLink(vv, "Output", vu, "In", true, false, false);
            var aax = new global::Carbon.Nodes.Connectors.OneWayLink(vv, "Output", vm, "B", true, false, false);
            // by's Color fans out to the swatch vb and to the splitter vs. The automatic sky path
            // starts at vs.
            var aay = new global::Carbon.Nodes.Connectors.OneWayLink(by, "Color", vb, "Color", true, false, false);
            var aaz = new global::Carbon.Nodes.Connectors.OneWayLink(by, "Color", vs, "Color", true, false, false);
            // vn's chosen colour is the only Color input of vc.
            var aba = new global::Carbon.Nodes.Connectors.OneWayLink(vn, "Color", vc, "Color", true, false, false);
            // The active preset index selects the colour slot in uz. Slots 1 to 3 are a fixed
            // colour and slot 4 is 0, so only slot 0 follows the sky.
            var abb = new global::Carbon.Nodes.Connectors.OneWayLink(vw, "PIndex", uz, "Index", true, false, false);
            var abc = new global::Carbon.Nodes.Connectors.OneWayLink(vw, "PIndex", vx, "inInt", true, false, false);
            // The master volume reaching the mixer is the product of the MuteAll12 switch value
            // and MasterVolume12. The switch value therefore scales every sound at once.
            var abd = new global::Carbon.Nodes.Connectors.OneWayLink(MuteAll12, "Active", vz, "A", true, false, false);
            var abe = new global::Carbon.Nodes.Connectors.OneWayLink(MasterVolume12, "Out", vz, "B", true, false, false);
            // This is the only link into the mixer vy.
            var abf = new global::Carbon.Nodes.Connectors.OneWayLink(vz, "Out", vy, "MasterVolume", true, false, false);

            // GuidID is set only after all the links exist, and it is distinct from PrefsGuidID.
            // Presets match on PrefsGuidID, so changing these values does not affect the preset
            // JSON.
            TimeLoop13.GuidID = "N943aa15eebe84f98b504c117532ce965";
            // GuidIDs are assigned in the same order the nodes were created, and every node
            // created in this method, field or local, receives one.
            b.GuidID = "Nf2c09175a6c649e2926aff7c64c2e5ef";
            UserSlider17.GuidID = "N1627c38188934cf8a9391692ecdeb6dc";
            e.GuidID = "N18df2294546b49e98e012d548b10374c";
            OccurrenceSlider29.GuidID = "Na9a8ad4dc5ac454bb81d1fb3cc1f2b92";
            MUSIC11.GuidID = "N7414508161e1452b83c1c93554d76eff";
            l.GuidID = "N2c5b25f3b0fc4a08a8eb37b8ca2c5f86";
            UserSlider18.GuidID = "Nb0f80d68ece440d7a3a1e6c5bece44ab";
            CHATTER3.GuidID = "N4a509e40ad664e13a5dc579eed35e6d5";
            m.GuidID = "Nd775ed04493b460d913ebe6fa1882ba1";
            p.GuidID = "N002d02a8a1b84119963e03864fd22553";
            s.GuidID = "N9e212d674a1b43aba987f3bb835df925";
            t.GuidID = "Nf274954158434c2090970513d55429d7";
            v.GuidID = "N712e49bf5eaa492ba448b805aad546b9";
            UserSlider19.GuidID = "N03b664d48d984b828e47eb42d7d0c4e2";
            DANCINGFEET.GuidID = "N3f7193fda11648bb82bd153579039e66";
            x.GuidID = "N5b7d1af52af944f5a15e710ecee55bfd";
            y.GuidID = "N640ffb82faf0490da0d4d6a1333fed80";
            @as.GuidID = "N31037fd1e7d4401881b35466754ee9b4";
            by.GuidID = "N3b0c2cb7338e4a80858a1a7ed864a0df";
            @do.GuidID = "N37880f3f8f6448e28daaeff47000c1ae";
            dp.GuidID = "N84ec204ac58a42e9bc13a22513e4237f";
            // UserOwnsScene12 gets a GuidID like every other node here, though no link refers to
            // it.
            UserOwnsScene12.GuidID = "N71ec29ed18e746b298554af65c890dec";
            Variation167.GuidID = "N2f8222b49283465b87e591590765799d";
            @if.GuidID = "Nbf7581db6f4946c793f10bf89602c44f";
            @in.GuidID = "N26a5026fa9a6450b86e629b955897660";
            ip.GuidID = "N6338d9610ba14d7c896abd56272d6efd";
            @is.GuidID = "N98830aed179f43fc88c41aba6ba300fe";
            on.GuidID = "N27b0c8f0f51c4cb3b9e9f53933c491c0";
            @or.GuidID = "Nbc47fcec3b3d47d7b6891dfe0aa03875";
            Variation168.GuidID = "Nbabdb280e5f142d8a38e6979235cbf28";
            px.GuidID = "N28e5beb0c87647e898e7217de9c7f49e";
            qr.GuidID = "N1fc2e0bc126d4778991a68a270f12626";
            ta.GuidID = "Nc5a98d06d1f841b39a52a2bc456e7778";
            tb.GuidID = "N4621c67c246d49528b11c0be3e4f3a35";
            tc.GuidID = "Ne1c74d0bef9349ada7555ac0e57e501e";
            td.GuidID = "N04de554278d04f65bf1786b1d4c65a02";
            Variation169.GuidID = "Ncd16637fe8e24d68baa9ae0144e845ee";
            te.GuidID = "N95273da89585498681fa845b1a5b753b";
            tf.GuidID = "Nc117ec6d8c9b4b45bafdc7550b0606bd";
            tg.GuidID = "N2e95edc0ec244078a0f9ff22b7b47b99";
            th.GuidID = "N6aee0a4ec70c4733ba96c38f5021a815";
            ti.GuidID = "Nb93f7158c2d84b25aa6d74af64310637";
            tj.GuidID = "Nef365b5c74a24bd0bba28436f385cfdf";
            tk.GuidID = "N76fb475d0f964dd996b66b225e757666";
            Variation170.GuidID = "N4c820761ef48443d9f7d1210f6d60fdd";
            tl.GuidID = "N560c221e5caa42bf958b94abdf5e1d44";
            tm.GuidID = "Nfbe7c8899d1442a8af35d89c6187b5f5";
            tn.GuidID = "N3afc4e28c19d4e9d9f1594db444b40e5";
            to.GuidID = "Nad75206912674285ab9105995e593c22";
            tp.GuidID = "Ne935cc766cbb4b5c9dc2996b47d7995a";
            tq.GuidID = "N1a5b27a81d944eb09bbf5d530e7e127e";
            tr.GuidID = "N820d572ba5164b018b37992f672fe03e";
            Variation171.GuidID = "Nc7c6ffbc3da645c3b8db4074c338d74d";
            ts.GuidID = "Ncef3e019dc49414cbbc037c9c5e1cc85";
            tt.GuidID = "N749b039b602a491a8e1eb8366cd82d97";
            tu.GuidID = "Nb59d0df617c74e9f8dec917b790e4949";
            tv.GuidID = "N9804d36a66c448239debefd8c814feb8";
            tw.GuidID = "N67e0454c84c74803b50748bc239c4533";
            tx.GuidID = "Nde9b24e2b1bc4448823f8cabcd620782";
            ty.GuidID = "Na27031304aeb4d19943216759b25684e";
            UserSlider20.GuidID = "N5add4a7fd2ea4a2d9fabaf56be734c51";
            tz.GuidID = "Na113a5ca41ce4a93a66c27735aeacb5b";
            OccurrenceSlider30.GuidID = "Nc7820812bc644e09a8b4abb55aac59a5";
            CHAMPAGNE.GuidID = "N4661c70ee0bc4dce9f7d1d3f236a5b98";
            ua.GuidID = "N7e364bdcd624467b8eb96e4cc46f4c39";
            ub.GuidID = "N8084cc19b8794128bd6659a4f862af8a";
            uc.GuidID = "N23b7042ce993450caf9c575ec15d1b10";
            ud.GuidID = "Nee2b6cbf548546dcb4ecf05932e4401e";
            ue.GuidID = "N33cc683a789d408380f3a10d15f41e17";
            uf.GuidID = "N8508f08d169a4532897fa713865f0852";
            ug.GuidID = "N676bad2a8f084eb4a46a24dda6067029";
            uh.GuidID = "N9d5b75432ad34c56ac0ef33eb3bbb2af";
            ui.GuidID = "N3f99a52ba6f14784bae43377f1c61f70";
            uj.GuidID = "Nd90f6a478fa9452ca8a11ac1ded36709";
            uk.GuidID = "Nb20574c917364e43b1eb1a7c45ca5faa";
            Variation172.GuidID = "N533412bf095948b79cac982e656e83e3";
            ul.GuidID = "N7d3222ebc35b411ab63a9c5f4a686736";
            um.GuidID = "N593789f87e1e4d23b79574414a96d96b";
            un.GuidID = "Na50123d4148f49f896046f79c010891e";
            uo.GuidID = "N3c150dbeab5e43ccb0ad01b19c228f62";
            up.GuidID = "N1d5a77db5c3448b29669ab6b05ccf16f";
            uq.GuidID = "N181830cec76145ad9538bc8087feb9af";
            ur.GuidID = "N19b0f8a90ae74942a70d17a831aa0b78";
            Variation173.GuidID = "N5bafed06351c4d7ba15245f2e0fb061b";
            us.GuidID = "N3d81f6bcdf03418fbc188817c16ac754";
            ut.GuidID = "Nc6fd74baeceb420fb09b5603861ac12d";
            uu.GuidID = "N23a49a5c2a7f419cbff82fe86f815bc4";
            uv.GuidID = "N296563b6e02a4617b2ef983e5ae5e375";
            uw.GuidID = "Nbe9b93d95869429284c6285985e750ff";
            ux.GuidID = "N9a44851fbfb447a2be9991a1e1b85121";
            UserSlider21.GuidID = "N0ced2f7022e84a188102f76dd6a01b08";
            FOUNTAIN.GuidID = "N9708e549094549f39639444ce745f2b2";
            uy.GuidID = "Ncdd31fe5029e4da997d048da9a31fc4c";
            uz.GuidID = "N39d61f6c45454c67b7671871a6c80cfa";
            va.GuidID = "Nb1edf10ef9cb403d9cb243cbaa9e783d";
            vb.GuidID = "N3e5d35d3b7b740748bcbe26ff01314ed";
            vc.GuidID = "Nde571c4a364c4a459e089d914cf1fd26";
            SimpleRandomBetween15.GuidID = "N9e62a1608359442bac7b832df2ff2b8b";
            vd.GuidID = "Nf5df24b9a57b4f26ba080723520b89c8";
            SkyColor12.GuidID = "N8d65c09aee5d4d55ad55ea2a606c1586";
            ve.GuidID = "N676b680ff4914f6a9ca476b5c59304c4";
            vf.GuidID = "N85005c4ff5a942c58921b42abd1c5382";
            vg.GuidID = "N8887867cd8f746c38571914aa652176d";
            ManualSkyColor12.GuidID = "N721fd4cd17214fe9b43ff2a7fee6a8d7";
            vh.GuidID = "Ndf1789ef13774f2594443eb763712a3c";
            DynamicSkySat12.GuidID = "N0350df1787e045a788a9e0995324e842";
            vi.GuidID = "N0a734459b73a48e5be0f9931c7bb3d9e";
            vj.GuidID = "N6f3873d42dd04c74b339ff805b668653";
            vk.GuidID = "N43561f371de34103ad5d9b2930e46ab4";
            vl.GuidID = "N52ca2b863e864b439eac090820ac0ac3";
            vm.GuidID = "N9745b70aabfd4d8889e9f82ccb5e5d78";
            vn.GuidID = "N7cebbc9a09d84a119ec10b06f41653b8";
            vo.GuidID = "N34a086a9f1ad4437974f8a9bd9b31441";
            vp.GuidID = "N1f8c8ce9c5f54d08bd44a5392f10e82a";
            vq.GuidID = "Nce371e70d9db4ffea50ea6e33fcd9608";
            vr.GuidID = "N5b032ebeff5945f4a921e79dc46c4c02";
            vs.GuidID = "N14cb4b5392c04079803cec518973b939";
            vt.GuidID = "Nd857a51b8ab84388bdbc37104cb30dca";
            BgBrightness12.GuidID = "N8b30006eb2ea4af08eb95d7594b80195";
            vu.GuidID = "N3831fc04633443719273b0c06097ad82";
            vv.GuidID = "Nf625bec8f24b4d41b22d51a76621c021";
            vw.GuidID = "Na9fb7025de094513abcfa8b046832f1c";
            vx.GuidID = "Ndfc33b9fd6564c3aaa9f0c0c6d835923";
            vy.GuidID = "N7a209aeaacfe45ef9ad5f6d8063a9de4";
            MuteAll12.GuidID = "N67deaf3b54f6481e93e735f7fdbeee8e";
            MasterVolume12.GuidID = "Nb7bfec2606b2470fba807342c25ed130";
            vz.GuidID = "N9f38b76113b445f3b793bc709be765a4";

            // The PGuid values in this JSON must match the PrefsGuidID strings set on the nodes
            // above, not their GuidID strings. For example, the first boolean entry
            // "N301a6d8e680540cebc922af4a4023d4c" is the PrefsGuidID of MUSIC11. If a PrefsGuidID
            // is renamed without updating this JSON, that switch or slider drops out of the
            // Default preset and the UI controls. The Default preset and the Controls block hold
            // the same values except for BgBrightness12: Default stores 0.6209602, while Controls
            // and the node's own default store 0.6481611. Choosing Default therefore moves the sky
            // brightness slider away from its start value.
            base.Uipresets.Data = JsonConvert.DeserializeObject<Nodes.UIPresets.UIPresetData>("{\"GUID\":\"UI98f3b7188c88460186b41034a1b895b8\",\"UIPresets\":[{\"Name\":\"Default\",\"NodeBooleanList\":[{\"PGuid\":\"N301a6d8e680540cebc922af4a4023d4c\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N24535be1dcda4a7589d11d14cce705a5\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"Nefed4c8dd05049c5a85f86cdfa8d7f19\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N67d0186f6fde437a8d4d7f9af16f9adf\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N74e2e693b87243bfa8bf5d8071beb54c\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"Na38c78a2d88c4e228f82d2c85b895281\",\"Value\":true,\"UserPreset\":false}],\"NodeUserSliderList\":[{\"PGuid\":\"Neea44307e26047c4b7419c4f6bc0d272\",\"Value\":0.296344519,\"UserPreset\":false},{\"PGuid\":\"Naf0b3b297193439887a3ed3873de2f4c\",\"Value\":0.184301049,\"UserPreset\":false},{\"PGuid\":\"Ndd392bccb4334a3e83fa0892eaae796e\",\"Value\":0.2809928,\"UserPreset\":false},{\"PGuid\":\"Ne24784eb13f74b6b969a3c7e5e2da244\",\"Value\":0.828237534,\"UserPreset\":false},{\"PGuid\":\"N37e3227dc8334b9fa823bfd85ab0bb77\",\"Value\":0.8434285,\"UserPreset\":false},{\"PGuid\":\"N93345e8f7d734a4b90dab97a87012808\",\"Value\":0.6209602,\"UserPreset\":false},{\"PGuid\":\"Nfff5b2cd6d114280862ae55e53fa77d5\",\"Value\":1.0,\"UserPreset\":false}],\"NodeUserOccurrenceSliderList\":[{\"PGuid\":\"N3b92053956f64546a52da13fb52249d0\",\"Pos\":0.403195739,\"UserPreset\":false}]}],\"UIPresets_User\":[],\"Controls\":{\"Name\":\"UIControls\",\"NodeBooleanList\":[{\"PGuid\":\"N301a6d8e680540cebc922af4a4023d4c\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N24535be1dcda4a7589d11d14cce705a5\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"Nefed4c8dd05049c5a85f86cdfa8d7f19\",\"Value\":false,\"UserPreset\":false},{\"PGuid\":\"N67d0186f6fde437a8d4d7f9af16f9adf\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"N74e2e693b87243bfa8bf5d8071beb54c\",\"Value\":true,\"UserPreset\":false},{\"PGuid\":\"Na38c78a2d88c4e228f82d2c85b895281\",\"Value\":true,\"UserPreset\":false}],\"NodeUserSliderList\":[{\"PGuid\":\"Neea44307e26047c4b7419c4f6bc0d272\",\"Value\":0.296344519,\"UserPreset\":false},{\"PGuid\":\"Naf0b3b297193439887a3ed3873de2f4c\",\"Value\":0.184301049,\"UserPreset\":false},{\"PGuid\":\"Ndd392bccb4334a3e83fa0892eaae796e\",\"Value\":0.2809928,\"UserPreset\":false},{\"PGuid\":\"Ne24784eb13f74b6b969a3c7e5e2da244\",\"Value\":0.828237534,\"UserPreset\":false},{\"PGuid\":\"N37e3227dc8334b9fa823bfd85ab0bb77\",\"Value\":0.8434285,\"UserPreset\":false},{\"PGuid\":\"N93345e8f7d734a4b90dab97a87012808\",\"Value\":0.6481611,\"UserPreset\":false},{\"PGuid\":\"Nfff5b2cd6d114280862ae55e53fa77d5\",\"Value\":1.0,\"UserPreset\":false}],\"NodeUserOccurrenceSliderList\":[{\"PGuid\":\"N3b92053956f64546a52da13fb52249d0\",\"Pos\":0.403195739,\"UserPreset\":false}]},\"Version\":0.0,\"UIPresetNames\":[\"Default\"],\"UIPresetUserNames\":[],\"UIAllPresetNames\":[\"Default\"]}");
            // This must run after Data is assigned on the line above, because it adds the saved
            // user presets into that object. Swapping the two lines would load the user presets
            // into data that is then overwritten.
            base.Uipresets.Data.LoadUserPresetsFromPrefs();
        }
    }
}
