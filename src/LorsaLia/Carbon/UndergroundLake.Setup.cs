/*
 * Builds the whole sound graph in one Setup pass. Each node is configured and registered with
 * AddNode, the time-driven ones are attached to TimeLoop36, output ports are linked to input
 * ports, GuidID values are assigned and the UI preset data is loaded. The graph drives eight
 * looping NodeBassAudioFile players and four effects players that draw from two NodeEffectsPool
 * lists. Ten volume chains share one shape: a time-based Perlin node scaled on Mult, remapped,
 * added to a user volume slider, clamped to 0..1, then multiplied by a NodeConditionalFloat output
 * fed by that same slider. Boolean members drive the players' Active inputs, and a mute boolean
 * times the master slider feeds the mixer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Carbon;
using Carbon.Nodes;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Audio;
using Carbon.Nodes.Base;
using Carbon.Nodes.Conditional;
using Carbon.Nodes.Connectors;
using Carbon.Nodes.Events;
using Carbon.Nodes.Generators;
using Carbon.Nodes.Interfaces;
using Nodes.JsonConverters;
using Carbon.Nodes.Mappers;
using Carbon.Nodes.Mathf;
using Carbon.Nodes.Time;
using Carbon.Nodes.Utils;
using Newtonsoft.Json;
using Nodes.Nodes.Audio;
using Nodes.UIPresets;
using Audio;
using Carbon.Nodes.Nodes.Effects;
using Carbon.Nodes.Nodes.Effects.Data;


namespace LorsaLia.Carbon
{
	public partial class UndergroundLake : NodeGraphBase
	{
		/// <summary>
		/// Runs in five ordered phases: configure and AddNode every node, attach time-driven nodes
		/// to TimeLoop36, build OneWayLink port connections, assign GuidID values, then load the UI
		/// preset data. Links name ports by plain strings such as "Out", "OutR", "In", "A", "B",
		/// "Volume", "Panning", "Active", "Stream", "Pitch", "Mult", "Instance", "FxPool", "Ref"
		/// and "IRndProvider", so a misspelled port name still builds. Every link passes the same
		/// three trailing flags: true, false, false. Nodes created as locals have no name outside
		/// Setup, so later code can reach only the member nodes directly.
		/// </summary>
		public override void Setup()
		{

			// TimeLoop36
			TimeLoop36.PrefsGuidID = "N1b6467541d56460382624ffbe901beb7";
			// FPS and FrameRate both carry 20. Nothing in this method ties one to the other, so a
			// change to the loop rate edits both.
			TimeLoop36.FPS = 20;
			TimeLoop36.FrameRate = 20;
			TimeLoop36.Name = "Time Loop";
			TimeLoop36.Tag = "";
			TimeLoop36.Category = "";
			// PublicVariable is true on the timeline and on every node held in a class member, and
			// false on every node created as a local below. The flag therefore splits the
			// user-facing controls from the internal processing nodes.
			TimeLoop36.PublicVariable = true;
			TimeLoop36.ExportToAndroid = true;
			TimeLoop36.ExportToIOS = true;
			// Each node below is fully configured before its AddNode call, and nodes are
			// registered in the order their blocks appear in this method.
			AddNode(TimeLoop36);

			// UserSliderBackground1
			UserSliderBackground1.PrefsGuidID = "N77fb6341bb614f2aafa50c526211b83b";
			UserSliderBackground1.Mult = 1f;
			UserSliderBackground1.Mute = false;
			// UserValue and DefaultStartValue are set to the same number on every user slider and
			// Variation slider in this method, so the starting value and the default agree.
			// SaveToUserPrefs is true on all of these controls.
			UserSliderBackground1.UserValue = 0.418017f;
			UserSliderBackground1.DefaultStartValue = 0.418017f;
			UserSliderBackground1.SaveToUserPrefs = true;
			// CustomData is parsed from a verbatim JSON string, in which doubled quotes stand for
			// single quote characters, into a new Dictionary<string, object> on each Setup call,
			// using the Int32Converter passed to Newtonsoft.Json. The only key used in this method
			// is "Icon", which holds an image file name. Sliders without an icon get an empty
			// object instead.
			UserSliderBackground1.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""achtergrond.png""
}", new Int32Converter());
			UserSliderBackground1.Name = "UserSlider_Background";
			// The tag "Background" is shared by this slider, by BACKGROUND1 and by the water10.ogg
			// player x. Category "Volume" marks the volume sliders. The same one-tag-per-layer
			// pattern repeats for River, Waves, Splashes, Dripping, Wind, Bubbles, Background
			// rumble, Master volume and Drone.
			UserSliderBackground1.Tag = "Background";
			UserSliderBackground1.Category = "Volume";
			UserSliderBackground1.PublicVariable = true;
			UserSliderBackground1.ExportToAndroid = true;
			UserSliderBackground1.ExportToIOS = true;
			AddNode(UserSliderBackground1);

			// BACKGROUND1
			BACKGROUND1.PrefsGuidID = "Nbc08067220804086be44a81a5fb80876";
			// BACKGROUND1 starts inactive, with Active and ActiveDefaultValue both false, and its
			// Active port is linked to x's Active input. RIVER and DRONE1 also start false. The
			// other layer booleans and MuteAll2 start true.
			BACKGROUND1.Active = false;
			BACKGROUND1.ActiveDefaultValue = false;
			BACKGROUND1.SaveToUserPrefs = true;
			BACKGROUND1.Name = "BACKGROUND";
			BACKGROUND1.Tag = "Background";
			BACKGROUND1.Category = "";
			BACKGROUND1.PublicVariable = true;
			BACKGROUND1.ExportToAndroid = true;
			BACKGROUND1.ExportToIOS = true;
			AddNode(BACKGROUND1);

			// NodeMapFromToRange.
			NodeMapFromToRange b = new NodeMapFromToRange();
			b.PrefsGuidID = "N3843b78a74504c6c8134571aa6f4d737";
			// b receives e's output on In and sends its Out to x's Panning input. Its ranges take
			// a From span of 0..1 to a To span of -1..1, which is twice as wide and centred on
			// zero. Thirteen other map nodes use these same four values. Only dp, tp and uc use
			// different To ranges.
			b.FromMax = 1f;
			b.FromMin = 0f;
			b.ToMax = 1f;
			b.ToMin = -1f;
			b.Name = "MapFromToRange_";
			b.Tag = "";
			b.Category = "";
			b.PublicVariable = false;
			b.ExportToAndroid = true;
			b.ExportToIOS = true;
			AddNode(b);

			// NodePerlinTimeBased
			NodePerlinTimeBased e = new NodePerlinTimeBased();
			e.PrefsGuidID = "N330a872db92c45ab91a76547c441cbc3";
			// e feeds panning, not volume. Mult is set to 1 only on the Perlin nodes whose Mult
			// port has no incoming link: e, by, @if, tr, ua, ud and vb. All of these feed panning
			// or pitch. The Perlin nodes in volume chains take Mult from a slider instead.
			e.Frequency = 5.0;
			e.Offset = 38468.0;
			e.Mult = 1f;
			e.Repeat = -1;
			e.ClampTo0_1 = false;
			// Every NodePerlinTimeBased in this method uses RandomOffset true, Repeat -1 and
			// ClampTo0_1 false. They differ only in Frequency, Offset and Mult. In the volume
			// chains, clamping to 0..1 is done later by a NodeClampFloat.
			e.RandomOffset = true;
			e.Name = "PerlinTimeBased_";
			e.Tag = "";
			e.Category = "";
			e.PublicVariable = false;
			e.ExportToAndroid = true;
			e.ExportToIOS = true;
			AddNode(e);

			// UserSlider8
			UserSlider8.PrefsGuidID = "N2ba8993bb8744a89b2d384068ec23c54";
			UserSlider8.Mult = 1f;
			UserSlider8.Mute = false;
			// UserSlider8 has no tag, category or icon, and it is linked only to l's Mult port.
			// UserSlider12 carries the same default, 0.2199235, for the rumble layer.
			UserSlider8.UserValue = 0.2199235f;
			UserSlider8.DefaultStartValue = 0.2199235f;
			UserSlider8.SaveToUserPrefs = true;
			// An empty JSON object still yields a new, empty dictionary rather than null, so
			// CustomData is set on every slider here.
			UserSlider8.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new Int32Converter());
			UserSlider8.Name = "UserSlider_";
			UserSlider8.Tag = "";
			UserSlider8.Category = "";
			UserSlider8.PublicVariable = true;
			UserSlider8.ExportToAndroid = true;
			UserSlider8.ExportToIOS = true;
			AddNode(UserSlider8);

			// NodePerlinTimeBased
			NodePerlinTimeBased l = new NodePerlinTimeBased();
			l.PrefsGuidID = "Nff224f302b7f4d54b57d0b5e901cd652";
			// l sets no Mult because its Mult port is linked from UserSlider8. At Frequency 23 it
			// is one of only two Perlin nodes above 20. The other is vc in the rumble chain.
			l.Frequency = 23.0;
			l.Offset = 16426.0;
			l.Repeat = -1;
			l.ClampTo0_1 = false;
			l.RandomOffset = true;
			l.Name = "PerlinTimeBased_";
			l.Tag = "";
			l.Category = "";
			l.PublicVariable = false;
			l.ExportToAndroid = true;
			l.ExportToIOS = true;
			AddNode(l);

			// NodeMapFromToRange.
			NodeMapFromToRange m = new NodeMapFromToRange();
			m.PrefsGuidID = "Ne968d19933694d71a44b695d269b8519";
			m.FromMax = 1f;
			m.FromMin = 0f;
			m.ToMax = 1f;
			// m is the map in the background volume chain. l's output enters on In, and m's Out
			// goes to p's A input. It uses the same 0..1 to -1..1 ranges as b.
			m.ToMin = -1f;
			m.Name = "MapFromToRange_";
			m.Tag = "";
			m.Category = "";
			m.PublicVariable = false;
			m.ExportToAndroid = true;
			m.ExportToIOS = true;
			AddNode(m);

			// NodeAddFloat
			NodeAddFloat p = new NodeAddFloat();
			// p takes m's remapped noise on A and UserSliderBackground1 on B, and its Out goes on
			// to s. All ten volume chains follow this layout: the remapped noise on the adder's A
			// and the layer's volume slider on B.
			p.PrefsGuidID = "Nbfda2b9e71cf433da14f50c36e6f1f0f";
			p.Name = "AddFloat_";
			p.Tag = "";
			p.Category = "";
			p.PublicVariable = false;
			p.ExportToAndroid = true;
			p.ExportToIOS = true;
			AddNode(p);

			// NodeClampFloat
			NodeClampFloat s = new NodeClampFloat();
			s.PrefsGuidID = "Nff5992c66ff543ee99cdd9905155bfb3";
			// s is configured with ClampMin 0 and ClampMax 1 and sits between p's Out and v's A
			// input. All ten clamp nodes in this method use these same bounds.
			s.ClampMax = 1f;
			s.ClampMin = 0f;
			s.Name = "ClampFloat_";
			s.Tag = "";
			s.Category = "";
			s.PublicVariable = false;
			s.ExportToAndroid = true;
			s.ExportToIOS = true;
			AddNode(s);

			// NodeConditionalFloat
			NodeConditionalFloat t = new NodeConditionalFloat();
			t.PrefsGuidID = "Nc8a9897c3fc74b5c82342b9e661760c2";
			// t has A fixed at 0.01 and takes UserSliderBackground1 on B. Its OutR port, not Out,
			// feeds v's B input. The slider therefore reaches v by two paths: through p and s, and
			// through t. All ten conditional nodes use A 0.01 and take B from the same slider as
			// their chain's adder.
			t.A = 0.01f;
			t.Name = "ConditionalFloat_";
			t.Tag = "";
			t.Category = "";
			t.PublicVariable = false;
			t.ExportToAndroid = true;
			t.ExportToIOS = true;
			AddNode(t);

			// NodeMultiplyFloat
			NodeMultiplyFloat v = new NodeMultiplyFloat();
			// v multiplies the clamped sum on A by t's OutR on B, and its Out is the Volume input
			// of x. The whole layer runs UserSlider8 to l.Mult, l to m, m and
			// UserSliderBackground1 to p, p to s, then s and t to v, and v to x.Volume.
			v.PrefsGuidID = "N8b947063a4a34cf3b40ab20984e72bda";
			v.Name = "MultiplyFloat_";
			v.Tag = "";
			v.Category = "";
			v.PublicVariable = false;
			v.ExportToAndroid = true;
			v.ExportToIOS = true;
			AddNode(v);

			// NodeBassAudioFile
			NodeBassAudioFile x = new NodeBassAudioFile();
			x.PrefsGuidID = "N5b595ca759674a4f8f4bed0564655ae3";
			// Every NodeBassAudioFile here has FadeTime 0, Tempo 1 and Looping true, and its Name
			// repeats its Filepath. Renaming a file therefore means editing both strings.
			x.FadeTime = 0;
			x.Tempo = 1f;
			x.Looping = true;
			x.Filepath = "water10.ogg";
			x.Name = "water10.ogg";
			x.Tag = "Background";
			x.Category = "";
			x.PublicVariable = false;
			x.ExportToAndroid = true;
			x.ExportToIOS = true;
			AddNode(x);

			// UserSliderStream1
			UserSliderStream1.PrefsGuidID = "Nec89d99480be4b978be82ab3d6b65fcd";
			UserSliderStream1.Mult = 1f;
			UserSliderStream1.Mute = false;
			// UserSliderStream1 feeds two inputs: the river adder @is on B and the conditional @or
			// on B. Its tag "River" matches RIVER and the water1.ogg player @as.
			UserSliderStream1.UserValue = 0.1621557f;
			UserSliderStream1.DefaultStartValue = 0.1621557f;
			UserSliderStream1.SaveToUserPrefs = true;
			UserSliderStream1.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""stream.png""
}", new Int32Converter());
			UserSliderStream1.Name = "UserSlider_Stream";
			UserSliderStream1.Tag = "River";
			UserSliderStream1.Category = "Volume";
			UserSliderStream1.PublicVariable = true;
			UserSliderStream1.ExportToAndroid = true;
			UserSliderStream1.ExportToIOS = true;
			AddNode(UserSliderStream1);

			// RIVER
			RIVER.PrefsGuidID = "N1f28790c4d174a439c57bad460403651";
			// RIVER starts false and is the only link into @as's Active input.
			RIVER.Active = false;
			RIVER.ActiveDefaultValue = false;
			RIVER.SaveToUserPrefs = true;
			RIVER.Name = "RIVER";
			RIVER.Tag = "River";
			RIVER.Category = "";
			RIVER.PublicVariable = true;
			RIVER.ExportToAndroid = true;
			RIVER.ExportToIOS = true;
			AddNode(RIVER);

			// From 2 Range.
			NodeMapFromToRange y = new NodeMapFromToRange();
			y.PrefsGuidID = "N6fcfcdea6f9e4f49b7b9af7221eceee8";
			// y receives by's Out and drives @as's Panning, the river counterpart of b in the
			// background layer.
			y.FromMax = 1f;
			y.FromMin = 0f;
			y.ToMax = 1f;
			y.ToMin = -1f;
			y.Name = "From 2 Range";
			y.Tag = "";
			y.Category = "";
			y.PublicVariable = false;
			y.ExportToAndroid = true;
			y.ExportToIOS = true;
			AddNode(y);

			// NodeBassAudioFile
			NodeBassAudioFile @as = new NodeBassAudioFile();
			// The @ prefix lets the C# keywords as, do, if, in, is and or serve as local variable
			// names. Inside this method, @as is the identifier as.
			@as.PrefsGuidID = "N424f961ed2464079936363c4e212315f";
			@as.FadeTime = 0;
			@as.Tempo = 1f;
			@as.Looping = true;
			// @as plays water1.ogg. Besides its Volume, Panning and Active inputs, its Stream port
			// is linked to @do's Stream input.
			@as.Filepath = "water1.ogg";
			@as.Name = "water1.ogg";
			@as.Tag = "River";
			@as.Category = "";
			@as.PublicVariable = false;
			@as.ExportToAndroid = true;
			@as.ExportToIOS = true;
			AddNode(@as);

			// Perlin Time
			NodePerlinTimeBased by = new NodePerlinTimeBased();
			by.PrefsGuidID = "Nc08205b935064d70bae3ec8512ab9f4a";
			by.Frequency = 0.0;
			by.Offset = 33278.0;
			by.Mult = 1f;
			by.Repeat = -1;
			by.ClampTo0_1 = false;
			by.RandomOffset = true;
			by.Name = "Perlin Time";
			by.Tag = "";
			by.Category = "";
			by.PublicVariable = false;
			by.ExportToAndroid = true;
			by.ExportToIOS = true;
			// by is the only source on y's In, so it sets the river panning signal. It sets Mult
			// to 1, like the other Perlin nodes without a Mult link.
			AddNode(by);

			// Pitch
			NodePitchShift @do = new NodePitchShift();
			// @do takes @as's Stream on its Stream port and dp's Out on Pitch. It is not attached
			// to TimeLoop36, unlike the Perlin and audio nodes around it. The wind layer's ub is
			// set up the same way.
			@do.PrefsGuidID = "Nee38159e228845748a3cf39c05c7cdff";
			@do.Name = "Pitch";
			@do.Tag = "";
			@do.Category = "";
			@do.PublicVariable = false;
			@do.ExportToAndroid = true;
			@do.ExportToIOS = true;
			AddNode(@do);

			// From 2 Range
			NodeMapFromToRange dp = new NodeMapFromToRange();
			dp.PrefsGuidID = "N24640477756d45ae9231aa0fd8bee5d0";
			dp.FromMax = 1f;
			dp.FromMin = 0f;
			// dp keeps the 0..1 From span but widens the To range to -5..5. That is a span of 10,
			// against 2 for the panning maps. Its Out goes to @do's Pitch. The wind pitch map uc
			// uses -2..2 instead.
			dp.ToMax = 5f;
			dp.ToMin = -5f;
			dp.Name = "From 2 Range";
			dp.Tag = "";
			dp.Category = "";
			dp.PublicVariable = false;
			dp.ExportToAndroid = true;
			dp.ExportToIOS = true;
			AddNode(dp);

			// Perlin Time
			NodePerlinTimeBased @if = new NodePerlinTimeBased();
			@if.PrefsGuidID = "N4fe9f26354214e248b3405886e4450bd";
			// @if, at Frequency 7 with Mult 1, is the only source on dp's In, so it alone sets the
			// river pitch signal.
			@if.Frequency = 7.0;
			@if.Offset = 22013.0;
			@if.Mult = 1f;
			@if.Repeat = -1;
			@if.ClampTo0_1 = false;
			@if.RandomOffset = true;
			@if.Name = "Perlin Time";
			@if.Tag = "";
			@if.Category = "";
			@if.PublicVariable = false;
			@if.ExportToAndroid = true;
			@if.ExportToIOS = true;
			AddNode(@if);

			// Variation
			Variation29.PrefsGuidID = "N85190f1054a14e4cbdb46d347762e1ec";
			Variation29.Mult = 1f;
			Variation29.Mute = false;
			// Variation29 drives @in's Mult in the river volume chain. Like the other Variation
			// sliders, it has no tag or category but is public and saved to prefs.
			Variation29.UserValue = 0.164384f;
			Variation29.DefaultStartValue = 0.164384f;
			Variation29.SaveToUserPrefs = true;
			Variation29.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new Int32Converter());
			Variation29.Name = "Variation";
			Variation29.Tag = "";
			Variation29.Category = "";
			Variation29.PublicVariable = true;
			Variation29.ExportToAndroid = true;
			Variation29.ExportToIOS = true;
			AddNode(Variation29);

			// Perlin Time
			NodePerlinTimeBased @in = new NodePerlinTimeBased();
			@in.PrefsGuidID = "N41bbb0186b324168ad9e5cbf86056723";
			// @in runs at Frequency 5 and takes Mult from Variation29. Its output goes to ip, and
			// ip's Out becomes @is's A input.
			@in.Frequency = 5.0;
			@in.Offset = 13797.0;
			@in.Repeat = -1;
			@in.ClampTo0_1 = false;
			@in.RandomOffset = true;
			@in.Name = "Perlin Time";
			@in.Tag = "";
			@in.Category = "";
			@in.PublicVariable = false;
			@in.ExportToAndroid = true;
			@in.ExportToIOS = true;
			AddNode(@in);

			// From 2 Range
			NodeMapFromToRange ip = new NodeMapFromToRange();
			ip.PrefsGuidID = "N417aead4577f4067ac475aa6b90439a0";
			ip.FromMax = 1f;
			ip.FromMin = 0f;
			ip.ToMax = 1f;
			ip.ToMin = -1f;
			ip.Name = "From 2 Range";
			ip.Tag = "";
			ip.Category = "";
			ip.PublicVariable = false;
			ip.ExportToAndroid = true;
			ip.ExportToIOS = true;
			AddNode(ip);

			// Add Float
			NodeAddFloat @is = new NodeAddFloat();
			@is.PrefsGuidID = "Nb5b5d929e3d54445868ebdd5ec6bf43e";
			// Node names are not unique. Labels such as "VolinB", "VolOut", "= Clamp", "From 2
			// Range" and "Perlin Time" repeat across chains, and "VolinB" is used on both adders
			// and conditionals. A node cannot be picked out by Name alone; its variable and its
			// GUID strings tell it apart.
			@is.Name = "VolinB";
			@is.Tag = "";
			@is.Category = "";
			@is.PublicVariable = false;
			@is.ExportToAndroid = true;
			@is.ExportToIOS = true;
			AddNode(@is);

			// Clamp
			NodeClampFloat on = new NodeClampFloat();
			on.PrefsGuidID = "Nb5e4b3ef4ff94bdca9f2a6c8d71e0760";
			// on bounds the river sum from @is to 0..1 before px's A input.
			on.ClampMax = 1f;
			on.ClampMin = 0f;
			on.Name = "= Clamp";
			on.Tag = "";
			on.Category = "";
			on.PublicVariable = false;
			on.ExportToAndroid = true;
			on.ExportToIOS = true;
			AddNode(on);

			// Conditional (float) (A)
			NodeConditionalFloat @or = new NodeConditionalFloat();
			@or.PrefsGuidID = "N203c12aa25714a6fa84c174ad341c153";
			// @or takes UserSliderStream1 on B with A at 0.01, and its OutR is px's B input.
			@or.A = 0.01f;
			@or.Name = "VolinB";
			@or.Tag = "";
			@or.Category = "";
			@or.PublicVariable = false;
			@or.ExportToAndroid = true;
			@or.ExportToIOS = true;
			AddNode(@or);

			// Multiply Float
			NodeMultiplyFloat px = new NodeMultiplyFloat();
			px.PrefsGuidID = "N405e9db33ae9439e971bd13345c94dc1";
			// px's Out is @as's Volume. This closes the river chain that starts at Variation29 and
			// ends at the water1.ogg player.
			px.Name = "VolOut";
			px.Tag = "";
			px.Category = "";
			px.PublicVariable = false;
			px.ExportToAndroid = true;
			px.ExportToIOS = true;
			AddNode(px);

			// UserSliderWaves1
			UserSliderWaves1.PrefsGuidID = "N442c85fc16e7476080eddb4735ff6827";
			UserSliderWaves1.Mult = 1f;
			UserSliderWaves1.Mute = false;
			// UserSliderWaves1 starts at 0.6576164, the highest default among the layer volume
			// sliders. It feeds tc on B and te on B.
			UserSliderWaves1.UserValue = 0.6576164f;
			UserSliderWaves1.DefaultStartValue = 0.6576164f;
			UserSliderWaves1.SaveToUserPrefs = true;
			UserSliderWaves1.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""waves.png""
}", new Int32Converter());
			UserSliderWaves1.Name = "UserSlider_Waves";
			UserSliderWaves1.Tag = "Waves";
			UserSliderWaves1.Category = "Volume";
			UserSliderWaves1.PublicVariable = true;
			UserSliderWaves1.ExportToAndroid = true;
			UserSliderWaves1.ExportToIOS = true;
			AddNode(UserSliderWaves1);

			// BooleanWaves1
			BooleanWaves1.PrefsGuidID = "Na947108b0311465d9520a631db1971e6";
			// BooleanWaves1 starts true and is linked only to qr's Active input.
			BooleanWaves1.Active = true;
			BooleanWaves1.ActiveDefaultValue = true;
			BooleanWaves1.SaveToUserPrefs = true;
			BooleanWaves1.Name = "Boolean_Waves";
			BooleanWaves1.Tag = "Waves";
			BooleanWaves1.Category = "";
			BooleanWaves1.PublicVariable = true;
			BooleanWaves1.ExportToAndroid = true;
			BooleanWaves1.ExportToIOS = true;
			AddNode(BooleanWaves1);

			// NodeBassAudioFile
			NodeBassAudioFile qr = new NodeBassAudioFile();
			qr.PrefsGuidID = "N505f03c3417e43168d29ba15ad77bec4";
			qr.FadeTime = 0;
			// qr sets Panning to 0 and has no panning link, and so do uk and vr. Noise-driven
			// panning reaches only x, @as, tq, tz and vi.
			qr.Panning = 0f;
			qr.Tempo = 1f;
			qr.Looping = true;
			qr.Filepath = "waves5.ogg";
			qr.Name = "waves5.ogg";
			qr.Tag = "Waves";
			qr.Category = "";
			qr.PublicVariable = false;
			qr.ExportToAndroid = true;
			qr.ExportToIOS = true;
			AddNode(qr);

			// Variation
			Variation30.PrefsGuidID = "N31d1cb1289f0489e902655f990fb9b3b";
			Variation30.Mult = 1f;
			Variation30.Mute = false;
			// Variation30 drives ta's Mult, which starts the waves volume chain.
			Variation30.UserValue = 0.3215503f;
			Variation30.DefaultStartValue = 0.3215503f;
			Variation30.SaveToUserPrefs = true;
			Variation30.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new Int32Converter());
			Variation30.Name = "Variation";
			Variation30.Tag = "";
			Variation30.Category = "";
			Variation30.PublicVariable = true;
			Variation30.ExportToAndroid = true;
			Variation30.ExportToIOS = true;
			AddNode(Variation30);

			// Perlin Time
			NodePerlinTimeBased ta = new NodePerlinTimeBased();
			ta.PrefsGuidID = "N41863b7d0c984ba582aaf215cc9e4b43";
			// ta runs at Frequency 20, the value shared by seven of the ten volume-chain Perlin
			// nodes. l and vc use 23 and @in uses 5.
			ta.Frequency = 20.0;
			ta.Offset = 25216.0;
			ta.Repeat = -1;
			ta.ClampTo0_1 = false;
			ta.RandomOffset = true;
			ta.Name = "Perlin Time";
			ta.Tag = "";
			ta.Category = "";
			ta.PublicVariable = false;
			ta.ExportToAndroid = true;
			ta.ExportToIOS = true;
			AddNode(ta);

			// From 2 Range
			NodeMapFromToRange tb = new NodeMapFromToRange();
			tb.PrefsGuidID = "N5e7354e63ac04b2f8073b5cd5cd863bf";
			tb.FromMax = 1f;
			tb.FromMin = 0f;
			tb.ToMax = 1f;
			tb.ToMin = -1f;
			// tb maps ta's output and passes it to tc's A input.
			tb.Name = "From 2 Range";
			tb.Tag = "";
			tb.Category = "";
			tb.PublicVariable = false;
			tb.ExportToAndroid = true;
			tb.ExportToIOS = true;
			AddNode(tb);

			// Add Float
			NodeAddFloat tc = new NodeAddFloat();
			tc.PrefsGuidID = "N37c08dd2a5ec4d1e9fb4f7a4410cb3be";
			// tc adds UserSliderWaves1 on B to tb's output on A and sends the sum to td.
			tc.Name = "VolinB";
			tc.Tag = "";
			tc.Category = "";
			tc.PublicVariable = false;
			tc.ExportToAndroid = true;
			tc.ExportToIOS = true;
			AddNode(tc);

			// Clamp
			NodeClampFloat td = new NodeClampFloat();
			td.PrefsGuidID = "N57094f187f39450d8a92ec3f1e37d6e8";
			td.ClampMax = 1f;
			td.ClampMin = 0f;
			// td bounds tc's sum to 0..1 and feeds tf's A.
			td.Name = "= Clamp";
			td.Tag = "";
			td.Category = "";
			td.PublicVariable = false;
			td.ExportToAndroid = true;
			td.ExportToIOS = true;
			AddNode(td);

			// Conditional (float) (A)
			NodeConditionalFloat te = new NodeConditionalFloat();
			te.PrefsGuidID = "N9159ea9dcb8440d9ad4224a35122dbdd";
			// te takes UserSliderWaves1 on B, and its OutR becomes tf's B.
			te.A = 0.01f;
			te.Name = "VolinB";
			te.Tag = "";
			te.Category = "";
			te.PublicVariable = false;
			te.ExportToAndroid = true;
			te.ExportToIOS = true;
			AddNode(te);

			// Multiply Float
			NodeMultiplyFloat tf = new NodeMultiplyFloat();
			tf.PrefsGuidID = "N7884b154680841dcb1446d0c37e2c82f";
			// tf's product is qr's Volume input, closing the waves chain.
			tf.Name = "VolOut";
			tf.Tag = "";
			tf.Category = "";
			tf.PublicVariable = false;
			tf.ExportToAndroid = true;
			tf.ExportToIOS = true;
			AddNode(tf);

			// Fx AutoPlayer
			NodeAutoEffectsPlayer tg = new NodeAutoEffectsPlayer();
			tg.PrefsGuidID = "N480504dd2b6a4edc8ce81fe655b99708";
			// tg is the automatic splash player. It takes th's Instance on FxPool,
			// OccurrenceSliderSplashes1's Ref on IRndProvider, BooleanSplashes1 on Active and the
			// chain output from to on Volume. MixerVolume 1, Priority 0, CurrentlyPlaying 0 and
			// ModulateLevelsWithVolume false match the other three effects players.
			tg.MixerVolume = 1f;
			tg.FadeTime = 0;
			// OverlapAllowed is true on the splash auto player tg but false on the bubble auto
			// player ur. Both single-shot players set it true.
			tg.OverlapAllowed = true;
			tg.PlayOffset = 0;
			tg.Panning = 0f;
			tg.BriFxMult = 1f;
			// OverrideColor -1, with AllowOverrideColor, OverrideOnState and
			// StopImmediatelyWhenDeactivated all true, is set the same way on all four effects
			// players.
			tg.OverrideColor = -1;
			tg.AllowOverrideColor = true;
			tg.OverrideOnState = true;
			tg.StopImmediatelyWhenDeactivated = true;
			tg.Priority = 0;
			tg.CurrentlyPlaying = 0;
			tg.ModulateLevelsWithVolume = false;
			tg.Name = "Fx AutoPlayer";
			tg.Tag = "Splashes";
			tg.Category = "";
			tg.PublicVariable = false;
			tg.ExportToAndroid = true;
			tg.ExportToIOS = true;
			AddNode(tg);

			// UserSliderSplashes1
			UserSliderSplashes1.PrefsGuidID = "N67f2ca78d0fa484ba33cb24630e0fecd";
			UserSliderSplashes1.Mult = 1f;
			UserSliderSplashes1.Mute = false;
			// UserSliderSplashes1 feeds three inputs: ti's Volume directly, and tl and tn on B in
			// the chain that sets tg's Volume. The single-shot player therefore gets the slider
			// value unchanged, while the auto player gets the output of the full chain.
			UserSliderSplashes1.UserValue = 0.565072f;
			UserSliderSplashes1.DefaultStartValue = 0.565072f;
			UserSliderSplashes1.SaveToUserPrefs = true;
			UserSliderSplashes1.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""drops.png""
}", new Int32Converter());
			UserSliderSplashes1.Name = "UserSlider_Splashes";
			UserSliderSplashes1.Tag = "Splashes";
			UserSliderSplashes1.Category = "Volume";
			UserSliderSplashes1.PublicVariable = true;
			UserSliderSplashes1.ExportToAndroid = true;
			UserSliderSplashes1.ExportToIOS = true;
			AddNode(UserSliderSplashes1);

			// FxPool
			NodeEffectsPool th = new NodeEffectsPool();
			th.PrefsGuidID = "Nc54e66167d7c4fa7820b509b36b55de4";
			// FxList is deserialized by Newtonsoft.Json into a new List<FxPoolItem> with no custom
			// converter. All five entries share the same Extension, volume bounds, pan bounds,
			// Weight 1 and empty fxFileData. They differ only in ResourceName and FilePath. The
			// bubble pool us uses the same layout with three entries.
			th.FxList = JsonConvert.DeserializeObject<List<FxPoolItem>>(@"[
  {
    ""ResourceName"": ""splash1"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""splash1.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""splash2"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""splash2.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""splash3"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""splash3.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""splash5"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""splash5.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""splash6"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""splash6.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  }
]");
			// ProvideRandom is true on both pools. th's Instance port is linked to two consumers,
			// tg and ti, so both splash players draw from this one pool node.
			th.ProvideRandom = true;
			th.Name = "FxPool";
			th.Tag = "";
			th.Category = "";
			th.PublicVariable = false;
			th.ExportToAndroid = true;
			th.ExportToIOS = true;
			AddNode(th);

			// OccurrenceSliderSplashes1
			OccurrenceSliderSplashes1.PrefsGuidID = "Nec594494261a467ebcd0f61a1d6f8790";
			// The splash occurrence slider starts and defaults at Pos 1, with bounds MinMin 10,
			// MinMax 30, MaxMin 60 and MaxMax 90. Its Ref port is tg's IRndProvider. The bubble
			// slider OccurrenceSlider3 instead uses Pos 0.5 with 10, 30, 20 and 60.
			OccurrenceSliderSplashes1.Pos = 1f;
			OccurrenceSliderSplashes1.DefaultPosition = 1f;
			OccurrenceSliderSplashes1.MinMin = 10f;
			OccurrenceSliderSplashes1.MinMax = 30f;
			OccurrenceSliderSplashes1.MaxMin = 60f;
			OccurrenceSliderSplashes1.MaxMax = 90f;
			OccurrenceSliderSplashes1.SaveToUserPrefs = true;
			OccurrenceSliderSplashes1.Name = "OccurrenceSlider_Splashes";
			OccurrenceSliderSplashes1.Tag = "Splashes";
			OccurrenceSliderSplashes1.Category = "Occurrence";
			OccurrenceSliderSplashes1.PublicVariable = true;
			OccurrenceSliderSplashes1.ExportToAndroid = true;
			OccurrenceSliderSplashes1.ExportToIOS = true;
			AddNode(OccurrenceSliderSplashes1);

			// BooleanSplashes1
			BooleanSplashes1.PrefsGuidID = "N98f864976be343ee92476e38acc6b3aa";
			// BooleanSplashes1 is linked only to tg's Active. ti's Active is set true directly and
			// has no incoming link.
			BooleanSplashes1.Active = true;
			BooleanSplashes1.ActiveDefaultValue = true;
			BooleanSplashes1.SaveToUserPrefs = true;
			BooleanSplashes1.Name = "Boolean_Splashes";
			BooleanSplashes1.Tag = "Splashes";
			BooleanSplashes1.Category = "";
			BooleanSplashes1.PublicVariable = true;
			BooleanSplashes1.ExportToAndroid = true;
			BooleanSplashes1.ExportToIOS = true;
			AddNode(BooleanSplashes1);

			// Single Shot Effect
			NodeSingleShotEffectsPlayer ti = new NodeSingleShotEffectsPlayer();
			// ti is the single-shot splash player. It receives th on FxPool and
			// UserSliderSplashes1 on Volume, and it is attached to TimeLoop36 like tg.
			ti.PrefsGuidID = "Nc0a6cf388629406a9a2f353c799a6ff8";
			ti.MixerVolume = 1f;
			ti.Active = true;
			ti.Panning = 0f;
			ti.BriFxMult = 1f;
			ti.OverrideColor = -1;
			ti.OverlapAllowed = true;
			ti.AllowOverrideColor = true;
			ti.OverrideOnState = true;
			ti.StopImmediatelyWhenDeactivated = true;
			ti.Priority = 0;
			ti.CurrentlyPlaying = 0;
			ti.ModulateLevelsWithVolume = false;
			ti.Name = "Single Shot Effect";
			ti.Tag = "Splashes";
			ti.Category = "";
			ti.PublicVariable = false;
			ti.ExportToAndroid = true;
			ti.ExportToIOS = true;
			AddNode(ti);

			// UserSlider9
			UserSlider9.PrefsGuidID = "Nacac2d4b2f504ad7b25626c4eaf353ac";
			UserSlider9.Mult = 1f;
			UserSlider9.Mute = false;
			// UserSlider9 drives tj's Mult in the splash volume chain. Like UserSlider8 and
			// UserSlider12, it carries no tag, category or icon.
			UserSlider9.UserValue = 0.4003826f;
			UserSlider9.DefaultStartValue = 0.4003826f;
			UserSlider9.SaveToUserPrefs = true;
			UserSlider9.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new Int32Converter());
			UserSlider9.Name = "UserSlider_";
			UserSlider9.Tag = "";
			UserSlider9.Category = "";
			UserSlider9.PublicVariable = true;
			UserSlider9.ExportToAndroid = true;
			UserSlider9.ExportToIOS = true;
			AddNode(UserSlider9);

			// Perlin Time
			NodePerlinTimeBased tj = new NodePerlinTimeBased();
			tj.PrefsGuidID = "N6b091aa74d454733a1f44c3811d2639a";
			// tj, at Frequency 20, is the noise source that tk remaps for the splash adder tl.
			tj.Frequency = 20.0;
			tj.Offset = 12498.0;
			tj.Repeat = -1;
			tj.ClampTo0_1 = false;
			tj.RandomOffset = true;
			tj.Name = "Perlin Time";
			tj.Tag = "";
			tj.Category = "";
			tj.PublicVariable = false;
			tj.ExportToAndroid = true;
			tj.ExportToIOS = true;
			AddNode(tj);

			// From 2 Range
			NodeMapFromToRange tk = new NodeMapFromToRange();
			tk.PrefsGuidID = "N42a3e84bdfd34560b05b7c356729f129";
			tk.FromMax = 1f;
			tk.FromMin = 0f;
			tk.ToMax = 1f;
			tk.ToMin = -1f;
			tk.Name = "From 2 Range";
			tk.Tag = "";
			tk.Category = "";
			tk.PublicVariable = false;
			tk.ExportToAndroid = true;
			tk.ExportToIOS = true;
			AddNode(tk);

			// Add Float
			NodeAddFloat tl = new NodeAddFloat();
			// tl adds UserSliderSplashes1 on B to tk's output on A and passes the sum to tm.
			tl.PrefsGuidID = "N06136ee9d35f48a2a6ec7a668637c8a7";
			tl.Name = "VolinB";
			tl.Tag = "";
			tl.Category = "";
			tl.PublicVariable = false;
			tl.ExportToAndroid = true;
			tl.ExportToIOS = true;
			AddNode(tl);

			// Clamp
			NodeClampFloat tm = new NodeClampFloat();
			tm.PrefsGuidID = "Nea2b79291c534794825efd9162b33f40";
			tm.ClampMax = 1f;
			tm.ClampMin = 0f;
			tm.Name = "= Clamp";
			tm.Tag = "";
			tm.Category = "";
			tm.PublicVariable = false;
			tm.ExportToAndroid = true;
			tm.ExportToIOS = true;
			AddNode(tm);

			// Conditional (float) (A)
			NodeConditionalFloat tn = new NodeConditionalFloat();
			tn.PrefsGuidID = "Nfb9314039cec4debb5cd0111c6ae41fb";
			// tn sets A to 0.01, takes UserSliderSplashes1 on B, and feeds its OutR to to's B.
			tn.A = 0.01f;
			tn.Name = "VolinB";
			tn.Tag = "";
			tn.Category = "";
			tn.PublicVariable = false;
			tn.ExportToAndroid = true;
			tn.ExportToIOS = true;
			AddNode(tn);

			// Multiply Float
			NodeMultiplyFloat to = new NodeMultiplyFloat();
			// to's product goes to tg's Volume, not ti's, closing the splash chain.
			to.PrefsGuidID = "Naef1acfff6764acda61aef548ed25dcd";
			to.Name = "VolOut";
			to.Tag = "";
			to.Category = "";
			to.PublicVariable = false;
			to.ExportToAndroid = true;
			to.ExportToIOS = true;
			AddNode(to);

			// UserSlider10
			UserSlider10.PrefsGuidID = "N4b8b093774d046db960319c9035c6b3b";
			UserSlider10.Mult = 1f;
			UserSlider10.Mute = false;
			// UserSlider10 is the dripping volume slider and feeds four inputs across two chains:
			// tu and tw for tq, and un and up for uk. A change to this slider therefore reaches
			// both dripping players.
			UserSlider10.UserValue = 0.1844297f;
			UserSlider10.DefaultStartValue = 0.1844297f;
			UserSlider10.SaveToUserPrefs = true;
			UserSlider10.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""drops.png""
}", new Int32Converter());
			// The Name "User Slider" is shared by UserSlider10, UserSlider11 and UserSlider14, so
			// their Tag values Dripping, Wind and Drone are what separate them. This slider also
			// shares the drops.png icon with the splash slider.
			UserSlider10.Name = "User Slider";
			UserSlider10.Tag = "Dripping";
			UserSlider10.Category = "Volume";
			UserSlider10.PublicVariable = true;
			UserSlider10.ExportToAndroid = true;
			UserSlider10.ExportToIOS = true;
			AddNode(UserSlider10);

			// DRIPPING1
			DRIPPING1.PrefsGuidID = "Na2b9a2f43e8b497e93da3bf75e94699d";
			// DRIPPING1 drives two Active inputs, tq's and uk's, so both dripping files switch
			// together.
			DRIPPING1.Active = true;
			DRIPPING1.ActiveDefaultValue = true;
			DRIPPING1.SaveToUserPrefs = true;
			DRIPPING1.Name = "DRIPPING";
			DRIPPING1.Tag = "Dripping";
			DRIPPING1.Category = "";
			DRIPPING1.PublicVariable = true;
			DRIPPING1.ExportToAndroid = true;
			DRIPPING1.ExportToIOS = true;
			AddNode(DRIPPING1);

			// From 2 Range
			NodeMapFromToRange tp = new NodeMapFromToRange();
			tp.PrefsGuidID = "Nda21a27a95754751a9933905ba9aaaac";
			tp.FromMax = 1f;
			tp.FromMin = 0f;
			// tp narrows the To range to -0.7..0.7, a span of 1.4 against 2 for the other panning
			// maps. It turns tr's output into tq's Panning.
			tp.ToMax = 0.7f;
			tp.ToMin = -0.7f;
			tp.Name = "From 2 Range";
			tp.Tag = "";
			tp.Category = "";
			tp.PublicVariable = false;
			tp.ExportToAndroid = true;
			tp.ExportToIOS = true;
			AddNode(tp);

			// NodeBassAudioFile
			NodeBassAudioFile tq = new NodeBassAudioFile();
			tq.PrefsGuidID = "Nef271c7603ca408e896317d511ec2733";
			tq.FadeTime = 0;
			tq.Tempo = 1f;
			tq.Looping = true;
			// tq plays water8.ogg under the Dripping tag. Its Volume comes from tx and its Panning
			// from tp.
			tq.Filepath = "water8.ogg";
			tq.Name = "water8.ogg";
			tq.Tag = "Dripping";
			tq.Category = "";
			tq.PublicVariable = false;
			tq.ExportToAndroid = true;
			tq.ExportToIOS = true;
			AddNode(tq);

			// Perlin Time
			NodePerlinTimeBased tr = new NodePerlinTimeBased();
			tr.PrefsGuidID = "N63bb34bf12704192b6e440785cd9358a";
			// tr, at Frequency 6 with Mult 1, is the only source on tp's In.
			tr.Frequency = 6.0;
			tr.Offset = 42334.0;
			tr.Mult = 1f;
			tr.Repeat = -1;
			tr.ClampTo0_1 = false;
			tr.RandomOffset = true;
			tr.Name = "Perlin Time";
			tr.Tag = "";
			tr.Category = "";
			tr.PublicVariable = false;
			tr.ExportToAndroid = true;
			tr.ExportToIOS = true;
			AddNode(tr);

			// Variation
			Variation31.PrefsGuidID = "Nf5e5ca2e90164e9baeeede030ebc4387";
			Variation31.Mult = 1f;
			Variation31.Mute = false;
			// Variation31 through Variation35 all start at 0.1873714. Variation29 and Variation30
			// start at 0.164384 and 0.3215503. Variation31 drives ts's Mult.
			Variation31.UserValue = 0.1873714f;
			Variation31.DefaultStartValue = 0.1873714f;
			Variation31.SaveToUserPrefs = true;
			Variation31.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new Int32Converter());
			Variation31.Name = "Variation";
			Variation31.Tag = "";
			Variation31.Category = "";
			Variation31.PublicVariable = true;
			Variation31.ExportToAndroid = true;
			Variation31.ExportToIOS = true;
			AddNode(Variation31);

			// Perlin Time
			NodePerlinTimeBased ts = new NodePerlinTimeBased();
			ts.PrefsGuidID = "N8e15db50809d48f2a098ee1f7094afd1";
			// ts, at Frequency 20, starts the tq volume chain: ts feeds tt, and tt feeds tu on A.
			ts.Frequency = 20.0;
			ts.Offset = 21126.0;
			ts.Repeat = -1;
			ts.ClampTo0_1 = false;
			ts.RandomOffset = true;
			ts.Name = "Perlin Time";
			ts.Tag = "";
			ts.Category = "";
			ts.PublicVariable = false;
			ts.ExportToAndroid = true;
			ts.ExportToIOS = true;
			AddNode(ts);

			// From 2 Range
			NodeMapFromToRange tt = new NodeMapFromToRange();
			tt.PrefsGuidID = "Nf4b5235a382c4748961bfc4b66ba4ece";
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
			AddNode(tt);

			// Add Float
			NodeAddFloat tu = new NodeAddFloat();
			// tu adds UserSlider10 on B to tt's output and hands the sum to tv.
			tu.PrefsGuidID = "N442837faf35f498792bd2c749796c3f0";
			tu.Name = "VolinB";
			tu.Tag = "";
			tu.Category = "";
			tu.PublicVariable = false;
			tu.ExportToAndroid = true;
			tu.ExportToIOS = true;
			AddNode(tu);

			// Clamp
			NodeClampFloat tv = new NodeClampFloat();
			// tv bounds tu's sum to 0..1 for tx's A.
			tv.PrefsGuidID = "N5a9295ce817344c49bb60e330589bce2";
			tv.ClampMax = 1f;
			tv.ClampMin = 0f;
			tv.Name = "= Clamp";
			tv.Tag = "";
			tv.Category = "";
			tv.PublicVariable = false;
			tv.ExportToAndroid = true;
			tv.ExportToIOS = true;
			AddNode(tv);

			// Conditional (float) (A)
			NodeConditionalFloat tw = new NodeConditionalFloat();
			tw.PrefsGuidID = "Nac7b632e19354bf48495b46bfe607bd3";
			// tw uses A 0.01 and UserSlider10 on B, and its OutR is tx's B.
			tw.A = 0.01f;
			tw.Name = "VolinB";
			tw.Tag = "";
			tw.Category = "";
			tw.PublicVariable = false;
			tw.ExportToAndroid = true;
			tw.ExportToIOS = true;
			AddNode(tw);

			// Multiply Float
			NodeMultiplyFloat tx = new NodeMultiplyFloat();
			tx.PrefsGuidID = "N97d309dd56fe4651b08fc3fa7e39a339";
			// tx's Out becomes tq's Volume.
			tx.Name = "VolOut";
			tx.Tag = "";
			tx.Category = "";
			tx.PublicVariable = false;
			tx.ExportToAndroid = true;
			tx.ExportToIOS = true;
			AddNode(tx);

			// UserSlider11
			UserSlider11.PrefsGuidID = "N5558330b71f44855a9f89654efb63e36";
			UserSlider11.Mult = 1f;
			UserSlider11.Mute = false;
			// UserSlider11 is the wind volume slider with the wind.png icon. It feeds ug and ui on
			// B.
			UserSlider11.UserValue = 0.6027162f;
			UserSlider11.DefaultStartValue = 0.6027162f;
			UserSlider11.SaveToUserPrefs = true;
			UserSlider11.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""wind.png""
}", new Int32Converter());
			UserSlider11.Name = "User Slider";
			UserSlider11.Tag = "Wind";
			UserSlider11.Category = "Volume";
			UserSlider11.PublicVariable = true;
			UserSlider11.ExportToAndroid = true;
			UserSlider11.ExportToIOS = true;
			AddNode(UserSlider11);

			// WIND1
			WIND1.PrefsGuidID = "Ndc4e00df18c844c78edbd4f16b84a4a2";
			// WIND1 starts true and is linked only to tz's Active.
			WIND1.Active = true;
			WIND1.ActiveDefaultValue = true;
			WIND1.SaveToUserPrefs = true;
			WIND1.Name = "WIND";
			WIND1.Tag = "Wind";
			WIND1.Category = "";
			WIND1.PublicVariable = true;
			WIND1.ExportToAndroid = true;
			WIND1.ExportToIOS = true;
			AddNode(WIND1);

			// From 2 Range
			NodeMapFromToRange ty = new NodeMapFromToRange();
			ty.PrefsGuidID = "N7870f15bde344ba1ac6816e0ed0c37ef";
			ty.FromMax = 1f;
			ty.FromMin = 0f;
			ty.ToMax = 1f;
			// ty maps ua's output to -1..1 and drives tz's Panning.
			ty.ToMin = -1f;
			ty.Name = "From 2 Range";
			ty.Tag = "";
			ty.Category = "";
			ty.PublicVariable = false;
			ty.ExportToAndroid = true;
			ty.ExportToIOS = true;
			AddNode(ty);

			// NodeBassAudioFile
			NodeBassAudioFile tz = new NodeBassAudioFile();
			tz.PrefsGuidID = "Nbfbd50d820d04d8fba360fd1ea3773f5";
			tz.FadeTime = 0;
			tz.Tempo = 1f;
			tz.Looping = true;
			// tz plays wind10_eerie.ogg. After the river's @as, it is the second player whose
			// Stream port feeds a pitch node, here ub.
			tz.Filepath = "wind10_eerie.ogg";
			tz.Name = "wind10_eerie.ogg";
			tz.Tag = "Wind";
			tz.Category = "";
			tz.PublicVariable = false;
			tz.ExportToAndroid = true;
			tz.ExportToIOS = true;
			AddNode(tz);

			// Perlin Time
			NodePerlinTimeBased ua = new NodePerlinTimeBased();
			ua.PrefsGuidID = "N8530326a13104eacb78b770ebccd7789";
			// ua, at Frequency 20 with Mult 1, feeds ty for wind panning.
			ua.Frequency = 20.0;
			ua.Offset = 26600.0;
			ua.Mult = 1f;
			ua.Repeat = -1;
			ua.ClampTo0_1 = false;
			ua.RandomOffset = true;
			ua.Name = "Perlin Time";
			ua.Tag = "";
			ua.Category = "";
			ua.PublicVariable = false;
			ua.ExportToAndroid = true;
			ua.ExportToIOS = true;
			AddNode(ua);

			// Pitch
			NodePitchShift ub = new NodePitchShift();
			// ub takes tz's Stream and uc's Out on Pitch. Like @do, it is not attached to
			// TimeLoop36.
			ub.PrefsGuidID = "N3f88935b2c3a4634a05e99c6c05a0bce";
			ub.Name = "Pitch";
			ub.Tag = "";
			ub.Category = "";
			ub.PublicVariable = false;
			ub.ExportToAndroid = true;
			ub.ExportToIOS = true;
			AddNode(ub);

			// From 2 Range
			NodeMapFromToRange uc = new NodeMapFromToRange();
			uc.PrefsGuidID = "N57abfb77d5cb4ac1872e9d43c4762b81";
			uc.FromMax = 1f;
			uc.FromMin = 0f;
			// uc maps 0..1 to -2..2, a span of 4 against the river pitch map's 10, and feeds ub's
			// Pitch.
			uc.ToMax = 2f;
			uc.ToMin = -2f;
			uc.Name = "From 2 Range";
			uc.Tag = "";
			uc.Category = "";
			uc.PublicVariable = false;
			uc.ExportToAndroid = true;
			uc.ExportToIOS = true;
			AddNode(uc);

			// Perlin Time
			NodePerlinTimeBased ud = new NodePerlinTimeBased();
			ud.PrefsGuidID = "Neec91685b8a64840a7ec54a1a0ac4261";
			// ud, at Frequency 3, is uc's only input. That is the lowest nonzero Frequency in this
			// method.
			ud.Frequency = 3.0;
			ud.Offset = 38138.0;
			ud.Mult = 1f;
			ud.Repeat = -1;
			ud.ClampTo0_1 = false;
			ud.RandomOffset = true;
			ud.Name = "Perlin Time";
			ud.Tag = "";
			ud.Category = "";
			ud.PublicVariable = false;
			ud.ExportToAndroid = true;
			ud.ExportToIOS = true;
			AddNode(ud);

			// Variation
			Variation32.PrefsGuidID = "N525a08967a5e422fbc853d43a07b17ea";
			Variation32.Mult = 1f;
			Variation32.Mute = false;
			// Variation32 drives ue's Mult in the wind volume chain.
			Variation32.UserValue = 0.1873714f;
			Variation32.DefaultStartValue = 0.1873714f;
			Variation32.SaveToUserPrefs = true;
			Variation32.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new Int32Converter());
			Variation32.Name = "Variation";
			Variation32.Tag = "";
			Variation32.Category = "";
			Variation32.PublicVariable = true;
			Variation32.ExportToAndroid = true;
			Variation32.ExportToIOS = true;
			AddNode(Variation32);

			// Perlin Time
			NodePerlinTimeBased ue = new NodePerlinTimeBased();
			ue.PrefsGuidID = "N2c4fa94bc8ad4713b208cd32a55c247a";
			// ue, at Frequency 20, feeds uf, and uf's Out goes to ug on A.
			ue.Frequency = 20.0;
			ue.Offset = 27139.0;
			ue.Repeat = -1;
			ue.ClampTo0_1 = false;
			ue.RandomOffset = true;
			ue.Name = "Perlin Time";
			ue.Tag = "";
			ue.Category = "";
			ue.PublicVariable = false;
			ue.ExportToAndroid = true;
			ue.ExportToIOS = true;
			AddNode(ue);

			// From 2 Range
			NodeMapFromToRange uf = new NodeMapFromToRange();
			uf.PrefsGuidID = "N494a165454c5403d8bc11c81d850f1d2";
			uf.FromMax = 1f;
			uf.FromMin = 0f;
			uf.ToMax = 1f;
			uf.ToMin = -1f;
			uf.Name = "From 2 Range";
			uf.Tag = "";
			uf.Category = "";
			uf.PublicVariable = false;
			uf.ExportToAndroid = true;
			uf.ExportToIOS = true;
			AddNode(uf);

			// Add Float
			NodeAddFloat ug = new NodeAddFloat();
			ug.PrefsGuidID = "Nc240d3c163af4bdca559b7b138ce4a46";
			// ug adds UserSlider11 on B to uf's output and sends the sum to uh for clamping.
			ug.Name = "VolinB";
			ug.Tag = "";
			ug.Category = "";
			ug.PublicVariable = false;
			ug.ExportToAndroid = true;
			ug.ExportToIOS = true;
			AddNode(ug);

			// Clamp
			NodeClampFloat uh = new NodeClampFloat();
			uh.PrefsGuidID = "Nf6cb919504f94851abe83a16ff0ebd6d";
			uh.ClampMax = 1f;
			uh.ClampMin = 0f;
			uh.Name = "= Clamp";
			uh.Tag = "";
			uh.Category = "";
			uh.PublicVariable = false;
			uh.ExportToAndroid = true;
			uh.ExportToIOS = true;
			AddNode(uh);

			// Conditional (float) (A)
			NodeConditionalFloat ui = new NodeConditionalFloat();
			ui.PrefsGuidID = "Naa71630a624345bc86d84054047f6f9f";
			// ui takes UserSlider11 on B with A at 0.01, and its OutR is uj's B.
			ui.A = 0.01f;
			ui.Name = "VolinB";
			ui.Tag = "";
			ui.Category = "";
			ui.PublicVariable = false;
			ui.ExportToAndroid = true;
			ui.ExportToIOS = true;
			AddNode(ui);

			// Multiply Float
			NodeMultiplyFloat uj = new NodeMultiplyFloat();
			uj.PrefsGuidID = "N6391b8a44121418bb0a4c64b477ae83d";
			// uj multiplies uh's clamped sum by ui's OutR, and its Out is tz's Volume.
			uj.Name = "VolOut";
			uj.Tag = "";
			uj.Category = "";
			uj.PublicVariable = false;
			uj.ExportToAndroid = true;
			uj.ExportToIOS = true;
			AddNode(uj);

			// NodeBassAudioFile
			NodeBassAudioFile uk = new NodeBassAudioFile();
			uk.PrefsGuidID = "N494120133bec4313962ec20f6a89d277";
			uk.FadeTime = 0;
			uk.Panning = 0f;
			uk.Tempo = 1f;
			uk.Looping = true;
			// uk plays dripping3.ogg, the second Dripping player. It has Panning 0 and no panning
			// link. Its Active input and volume slider are shared with tq, but its volume chain
			// starts from its own Perlin node ul, scaled by Variation33.
			uk.Filepath = "dripping3.ogg";
			uk.Name = "dripping3.ogg";
			uk.Tag = "Dripping";
			uk.Category = "";
			uk.PublicVariable = false;
			uk.ExportToAndroid = true;
			uk.ExportToIOS = true;
			AddNode(uk);

			// Variation
			Variation33.PrefsGuidID = "N3a0de36f258e4a2d819ab305f8645eea";
			Variation33.Mult = 1f;
			Variation33.Mute = false;
			// Variation33 drives ul's Mult in the uk volume chain.
			Variation33.UserValue = 0.1873714f;
			Variation33.DefaultStartValue = 0.1873714f;
			Variation33.SaveToUserPrefs = true;
			Variation33.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new Int32Converter());
			Variation33.Name = "Variation";
			Variation33.Tag = "";
			Variation33.Category = "";
			Variation33.PublicVariable = true;
			Variation33.ExportToAndroid = true;
			Variation33.ExportToIOS = true;
			AddNode(Variation33);

			// Perlin Time
			NodePerlinTimeBased ul = new NodePerlinTimeBased();
			ul.PrefsGuidID = "N3be0a44eeaae4f3bbc43833c82562b91";
			// ul, at Frequency 20, feeds um, and um's Out goes to un on A.
			ul.Frequency = 20.0;
			ul.Offset = 25407.0;
			ul.Repeat = -1;
			ul.ClampTo0_1 = false;
			ul.RandomOffset = true;
			ul.Name = "Perlin Time";
			ul.Tag = "";
			ul.Category = "";
			ul.PublicVariable = false;
			ul.ExportToAndroid = true;
			ul.ExportToIOS = true;
			AddNode(ul);

			// From 2 Range
			NodeMapFromToRange um = new NodeMapFromToRange();
			um.PrefsGuidID = "N72ac32438e8744008fca77fe286e40b6";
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
			AddNode(um);

			// Add Float
			NodeAddFloat un = new NodeAddFloat();
			un.PrefsGuidID = "N663b3b1d9a14404b9929af4b43dfc22e";
			// un adds UserSlider10 on B to um's output and hands the sum to uo.
			un.Name = "VolinB";
			un.Tag = "";
			un.Category = "";
			un.PublicVariable = false;
			un.ExportToAndroid = true;
			un.ExportToIOS = true;
			AddNode(un);

			// Clamp
			NodeClampFloat uo = new NodeClampFloat();
			uo.PrefsGuidID = "N65b25318a15547419e11a6bab173eee6";
			uo.ClampMax = 1f;
			uo.ClampMin = 0f;
			uo.Name = "= Clamp";
			uo.Tag = "";
			uo.Category = "";
			uo.PublicVariable = false;
			uo.ExportToAndroid = true;
			uo.ExportToIOS = true;
			AddNode(uo);

			// Conditional (float) (A)
			NodeConditionalFloat up = new NodeConditionalFloat();
			up.PrefsGuidID = "N86f4581424334ae68cdbcf3c6ff5d4b9";
			// up takes UserSlider10 on B with A 0.01, and its OutR is uq's B.
			up.A = 0.01f;
			up.Name = "VolinB";
			up.Tag = "";
			up.Category = "";
			up.PublicVariable = false;
			up.ExportToAndroid = true;
			up.ExportToIOS = true;
			AddNode(up);

			// Multiply Float
			NodeMultiplyFloat uq = new NodeMultiplyFloat();
			uq.PrefsGuidID = "Nf08671661f724d5b9e48349d1adf28c4";
			// uq's Out is uk's Volume, so both dripping players take their volume from chains fed
			// by UserSlider10.
			uq.Name = "VolOut";
			uq.Tag = "";
			uq.Category = "";
			uq.PublicVariable = false;
			uq.ExportToAndroid = true;
			uq.ExportToIOS = true;
			AddNode(uq);

			// Fx AutoPlayer
			NodeAutoEffectsPlayer ur = new NodeAutoEffectsPlayer();
			ur.PrefsGuidID = "Na3023f35f8b441fba870ab65d8cc29e7";
			ur.MixerVolume = 1f;
			ur.FadeTime = 0;
			// ur is the automatic bubble player. It receives us on FxPool, OccurrenceSlider3 on
			// IRndProvider, BUBBLES1 on Active and uz on Volume. It is the only effects player
			// with OverlapAllowed false.
			ur.OverlapAllowed = false;
			ur.PlayOffset = 0;
			ur.Panning = 0f;
			ur.BriFxMult = 1f;
			ur.OverrideColor = -1;
			ur.AllowOverrideColor = true;
			ur.OverrideOnState = true;
			ur.StopImmediatelyWhenDeactivated = true;
			ur.Priority = 0;
			ur.CurrentlyPlaying = 0;
			ur.ModulateLevelsWithVolume = false;
			ur.Name = "Fx AutoPlayer";
			ur.Tag = "Bubbles";
			ur.Category = "";
			ur.PublicVariable = false;
			ur.ExportToAndroid = true;
			ur.ExportToIOS = true;
			AddNode(ur);

			// FxPool
			NodeEffectsPool us = new NodeEffectsPool();
			us.PrefsGuidID = "N19f79604ae25407293da9cdf6358acbd";
			// The bubble pool lists three entries, bubbels1 to bubbels3, with the same field
			// layout and values as the splash pool, apart from ResourceName and FilePath.
			us.FxList = JsonConvert.DeserializeObject<List<FxPoolItem>>(@"[
  {
    ""ResourceName"": ""bubbels1"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bubbels1.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""bubbels2"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bubbels2.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  },
  {
    ""ResourceName"": ""bubbels3"",
    ""Extension"": ""wav"",
    ""VolumeStartMin"": 1.0,
    ""VolumeStartMax"": 1.0,
    ""PanStartMin"": 0.0,
    ""PanStartMax"": 0.0,
    ""Weight"": 1,
    ""FilePath"": ""bubbels3.ogg"",
    ""FxFilePath"": """",
    ""fxFileData"": {
      ""Version"": ""1.0"",
      ""Name"": """",
      ""Keys"": []
    }
  }
]");
			// ProvideRandom is true, and us's Instance port is linked to both ur and ut, so the
			// two bubble players share this one pool node.
			us.ProvideRandom = true;
			us.Name = "FxPool";
			us.Tag = "";
			us.Category = "";
			us.PublicVariable = false;
			us.ExportToAndroid = true;
			us.ExportToIOS = true;
			AddNode(us);

			// OccurrenceSlider3
			OccurrenceSlider3.PrefsGuidID = "N75b8edd984b44b3a868a97cd877f8c46";
			// OccurrenceSlider3 starts and defaults at Pos 0.5 with MinMin 10, MinMax 30, MaxMin
			// 20 and MaxMax 60. Unlike the splash occurrence slider, its Category is empty and its
			// Name is the bare "OccurrenceSlider_".
			OccurrenceSlider3.Pos = 0.5f;
			OccurrenceSlider3.DefaultPosition = 0.5f;
			OccurrenceSlider3.MinMin = 10f;
			OccurrenceSlider3.MinMax = 30f;
			OccurrenceSlider3.MaxMin = 20f;
			OccurrenceSlider3.MaxMax = 60f;
			OccurrenceSlider3.SaveToUserPrefs = true;
			OccurrenceSlider3.Name = "OccurrenceSlider_";
			OccurrenceSlider3.Tag = "Bubbles";
			OccurrenceSlider3.Category = "";
			OccurrenceSlider3.PublicVariable = true;
			OccurrenceSlider3.ExportToAndroid = true;
			OccurrenceSlider3.ExportToIOS = true;
			AddNode(OccurrenceSlider3);

			// UserSliderBubbles1
			UserSliderBubbles1.PrefsGuidID = "N2b68642cea3e4584b04ba36ec6ddfe86";
			UserSliderBubbles1.Mult = 1f;
			UserSliderBubbles1.Mute = false;
			// UserSliderBubbles1 feeds ut's Volume directly, and uw and uy on B in the chain that
			// sets ur's Volume.
			UserSliderBubbles1.UserValue = 0.31848f;
			UserSliderBubbles1.DefaultStartValue = 0.31848f;
			UserSliderBubbles1.SaveToUserPrefs = true;
			UserSliderBubbles1.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""bubbles.png""
}", new Int32Converter());
			UserSliderBubbles1.Name = "UserSlider_Bubbles";
			UserSliderBubbles1.Tag = "Bubbles";
			UserSliderBubbles1.Category = "Volume";
			UserSliderBubbles1.PublicVariable = true;
			UserSliderBubbles1.ExportToAndroid = true;
			UserSliderBubbles1.ExportToIOS = true;
			AddNode(UserSliderBubbles1);

			// BUBBLES1
			BUBBLES1.PrefsGuidID = "N880fad680c73440e8d286211493d195d";
			// BUBBLES1 starts true and is linked only to ur's Active. ut's Active is set true
			// directly.
			BUBBLES1.Active = true;
			BUBBLES1.ActiveDefaultValue = true;
			BUBBLES1.SaveToUserPrefs = true;
			BUBBLES1.Name = "BUBBLES";
			BUBBLES1.Tag = "Bubbles";
			BUBBLES1.Category = "";
			BUBBLES1.PublicVariable = true;
			BUBBLES1.ExportToAndroid = true;
			BUBBLES1.ExportToIOS = true;
			AddNode(BUBBLES1);

			// Single Shot Effect
			NodeSingleShotEffectsPlayer ut = new NodeSingleShotEffectsPlayer();
			// ut is the single-shot bubble player. Its Volume follows UserSliderBubbles1
			// unchanged, while ur's Volume is the chain output.
			ut.PrefsGuidID = "N81a397c23b834d9da3d8c953aac7c0d0";
			ut.MixerVolume = 1f;
			ut.Active = true;
			ut.Panning = 0f;
			ut.BriFxMult = 1f;
			ut.OverrideColor = -1;
			ut.OverlapAllowed = true;
			ut.AllowOverrideColor = true;
			ut.OverrideOnState = true;
			ut.StopImmediatelyWhenDeactivated = true;
			ut.Priority = 0;
			ut.CurrentlyPlaying = 0;
			ut.ModulateLevelsWithVolume = false;
			ut.Name = "Single Shot Effect";
			ut.Tag = "Bubbles";
			ut.Category = "";
			ut.PublicVariable = false;
			ut.ExportToAndroid = true;
			ut.ExportToIOS = true;
			AddNode(ut);

			// Variation
			Variation34.PrefsGuidID = "N7e22905fc8e94e02b26aeb13c59c16be";
			Variation34.Mult = 1f;
			Variation34.Mute = false;
			// Variation34 drives uu's Mult in the bubble volume chain.
			Variation34.UserValue = 0.1873714f;
			Variation34.DefaultStartValue = 0.1873714f;
			Variation34.SaveToUserPrefs = true;
			Variation34.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new Int32Converter());
			Variation34.Name = "Variation";
			Variation34.Tag = "";
			Variation34.Category = "";
			Variation34.PublicVariable = true;
			Variation34.ExportToAndroid = true;
			Variation34.ExportToIOS = true;
			AddNode(Variation34);

			// Perlin Time
			NodePerlinTimeBased uu = new NodePerlinTimeBased();
			uu.PrefsGuidID = "N625e8b2a160e4527821e53519f6200f0";
			// uu, at Frequency 20, feeds uv, and uv's Out is uw's A input.
			uu.Frequency = 20.0;
			uu.Offset = 4987.0;
			uu.Repeat = -1;
			uu.ClampTo0_1 = false;
			uu.RandomOffset = true;
			uu.Name = "Perlin Time";
			uu.Tag = "";
			uu.Category = "";
			uu.PublicVariable = false;
			uu.ExportToAndroid = true;
			uu.ExportToIOS = true;
			AddNode(uu);

			// From 2 Range
			NodeMapFromToRange uv = new NodeMapFromToRange();
			uv.PrefsGuidID = "Ndf2d8cd555d54452a078244c9bb21bd4";
			uv.FromMax = 1f;
			uv.FromMin = 0f;
			uv.ToMax = 1f;
			uv.ToMin = -1f;
			uv.Name = "From 2 Range";
			uv.Tag = "";
			uv.Category = "";
			uv.PublicVariable = false;
			uv.ExportToAndroid = true;
			uv.ExportToIOS = true;
			AddNode(uv);

			// Add Float
			NodeAddFloat uw = new NodeAddFloat();
			uw.PrefsGuidID = "N2118b710fb174db79ebeac7030914020";
			uw.Name = "VolinB";
			uw.Tag = "";
			uw.Category = "";
			uw.PublicVariable = false;
			uw.ExportToAndroid = true;
			uw.ExportToIOS = true;
			AddNode(uw);

			// Clamp
			NodeClampFloat ux = new NodeClampFloat();
			ux.PrefsGuidID = "Naafdf6bf3bd44d8c8a902a2aa09ae32a";
			ux.ClampMax = 1f;
			ux.ClampMin = 0f;
			ux.Name = "= Clamp";
			ux.Tag = "";
			ux.Category = "";
			ux.PublicVariable = false;
			ux.ExportToAndroid = true;
			ux.ExportToIOS = true;
			AddNode(ux);

			// Conditional (float) (A)
			NodeConditionalFloat uy = new NodeConditionalFloat();
			uy.PrefsGuidID = "N3ed8de487d8440a5916c42aa1eeaecf1";
			// uy takes UserSliderBubbles1 on B with A 0.01, and its OutR is uz's B. ux's clamped
			// sum is uz's A.
			uy.A = 0.01f;
			uy.Name = "VolinB";
			uy.Tag = "";
			uy.Category = "";
			uy.PublicVariable = false;
			uy.ExportToAndroid = true;
			uy.ExportToIOS = true;
			AddNode(uy);

			// Multiply Float
			NodeMultiplyFloat uz = new NodeMultiplyFloat();
			uz.PrefsGuidID = "N001e863c85ac4f2baa9fde385fa324e2";
			// uz's Out is ur's Volume, closing the bubble chain.
			uz.Name = "VolOut";
			uz.Tag = "";
			uz.Category = "";
			uz.PublicVariable = false;
			uz.ExportToAndroid = true;
			uz.ExportToIOS = true;
			AddNode(uz);

			// UserSliderBackgroundRumble2
			UserSliderBackgroundRumble2.PrefsGuidID = "Nc1bcd9ce92f5430ba85a12712e832c98";
			UserSliderBackgroundRumble2.Mult = 1f;
			UserSliderBackgroundRumble2.Mute = false;
			// UserSliderBackgroundRumble2 feeds ve and vg on B. Its rumble.png icon is also used
			// by the drone slider UserSlider14.
			UserSliderBackgroundRumble2.UserValue = 0.1944927f;
			UserSliderBackgroundRumble2.DefaultStartValue = 0.1944927f;
			UserSliderBackgroundRumble2.SaveToUserPrefs = true;
			UserSliderBackgroundRumble2.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""rumble.png""
}", new Int32Converter());
			UserSliderBackgroundRumble2.Name = "UserSlider_Background rumble";
			UserSliderBackgroundRumble2.Tag = "Background rumble";
			UserSliderBackgroundRumble2.Category = "Volume";
			UserSliderBackgroundRumble2.PublicVariable = true;
			UserSliderBackgroundRumble2.ExportToAndroid = true;
			UserSliderBackgroundRumble2.ExportToIOS = true;
			AddNode(UserSliderBackgroundRumble2);

			// RUMBLE2
			RUMBLE2.PrefsGuidID = "Nc9616af3f84d4df2a89a8751937c15d9";
			// RUMBLE2 starts true and is linked only to vi's Active.
			RUMBLE2.Active = true;
			RUMBLE2.ActiveDefaultValue = true;
			RUMBLE2.SaveToUserPrefs = true;
			RUMBLE2.Name = "RUMBLE";
			RUMBLE2.Tag = "Background rumble";
			RUMBLE2.Category = "";
			RUMBLE2.PublicVariable = true;
			RUMBLE2.ExportToAndroid = true;
			RUMBLE2.ExportToIOS = true;
			AddNode(RUMBLE2);

			// NodeMapFromToRange.
			NodeMapFromToRange va = new NodeMapFromToRange();
			va.PrefsGuidID = "N1f4df0012d354f4693cdb86e30692acd";
			va.FromMax = 1f;
			va.FromMin = 0f;
			// va maps vb's output to -1..1 for vi's Panning.
			va.ToMax = 1f;
			va.ToMin = -1f;
			va.Name = "MapFromToRange_";
			va.Tag = "";
			va.Category = "";
			va.PublicVariable = false;
			va.ExportToAndroid = true;
			va.ExportToIOS = true;
			AddNode(va);

			// PerlinTimeBased_
			NodePerlinTimeBased vb = new NodePerlinTimeBased();
			vb.PrefsGuidID = "Nffda79d6f93b47d9b115218d8f1d9ee3";
			// The rumble layer repeats the background layer's structure: vb matches e at Frequency
			// 5 with Mult 1, vc matches l at 23, and UserSlider12 matches UserSlider8 with the
			// same default.
			vb.Frequency = 5.0;
			vb.Offset = 2349.0;
			vb.Mult = 1f;
			vb.Repeat = -1;
			vb.ClampTo0_1 = false;
			vb.RandomOffset = true;
			vb.Name = "PerlinTimeBased_";
			vb.Tag = "";
			vb.Category = "";
			vb.PublicVariable = false;
			vb.ExportToAndroid = true;
			vb.ExportToIOS = true;
			AddNode(vb);

			// UserSlider_
			UserSlider12.PrefsGuidID = "N88caea04461341acb0052d9c437dcb29";
			UserSlider12.Mult = 1f;
			UserSlider12.Mute = false;
			// UserSlider12 drives vc's Mult in the rumble volume chain.
			UserSlider12.UserValue = 0.2199235f;
			UserSlider12.DefaultStartValue = 0.2199235f;
			UserSlider12.SaveToUserPrefs = true;
			UserSlider12.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new Int32Converter());
			UserSlider12.Name = "UserSlider_";
			UserSlider12.Tag = "";
			UserSlider12.Category = "";
			UserSlider12.PublicVariable = true;
			UserSlider12.ExportToAndroid = true;
			UserSlider12.ExportToIOS = true;
			AddNode(UserSlider12);

			// PerlinTimeBased_
			NodePerlinTimeBased vc = new NodePerlinTimeBased();
			vc.PrefsGuidID = "N77d7793691774c63b0d66aff3519c94d";
			// vc, at Frequency 23, has its Mult linked from UserSlider12 and feeds vd.
			vc.Frequency = 23.0;
			vc.Offset = 5653.0;
			vc.Repeat = -1;
			vc.ClampTo0_1 = false;
			vc.RandomOffset = true;
			vc.Name = "PerlinTimeBased_";
			vc.Tag = "";
			vc.Category = "";
			vc.PublicVariable = false;
			vc.ExportToAndroid = true;
			vc.ExportToIOS = true;
			AddNode(vc);

			// MapFromToRange_
			NodeMapFromToRange vd = new NodeMapFromToRange();
			vd.PrefsGuidID = "N89023451e8444ba296ef351fbf7a1d2d";
			vd.FromMax = 1f;
			vd.FromMin = 0f;
			vd.ToMax = 1f;
			vd.ToMin = -1f;
			// vd maps vc's output and passes it to ve on A.
			vd.Name = "MapFromToRange_";
			vd.Tag = "";
			vd.Category = "";
			vd.PublicVariable = false;
			vd.ExportToAndroid = true;
			vd.ExportToIOS = true;
			AddNode(vd);

			// AddFloat_
			NodeAddFloat ve = new NodeAddFloat();
			ve.PrefsGuidID = "N59001a25008847d9ae458f0175d93d1a";
			// ve adds UserSliderBackgroundRumble2 on B and sends the sum to vf.
			ve.Name = "AddFloat_";
			ve.Tag = "";
			ve.Category = "";
			ve.PublicVariable = false;
			ve.ExportToAndroid = true;
			ve.ExportToIOS = true;
			AddNode(ve);

			// ClampFloat_
			NodeClampFloat vf = new NodeClampFloat();
			vf.PrefsGuidID = "Nea0a3fdda1e84f9c84461872cdc24b9c";
			// vf bounds ve's sum to 0..1 for vh's A.
			vf.ClampMax = 1f;
			vf.ClampMin = 0f;
			vf.Name = "ClampFloat_";
			vf.Tag = "";
			vf.Category = "";
			vf.PublicVariable = false;
			vf.ExportToAndroid = true;
			vf.ExportToIOS = true;
			AddNode(vf);

			// ConditionalFloat_
			NodeConditionalFloat vg = new NodeConditionalFloat();
			vg.PrefsGuidID = "N8caef5d0d3fa4ee7b4533f521210923b";
			// vg takes UserSliderBackgroundRumble2 on B with A 0.01, and its OutR is vh's B.
			vg.A = 0.01f;
			vg.Name = "ConditionalFloat_";
			vg.Tag = "";
			vg.Category = "";
			vg.PublicVariable = false;
			vg.ExportToAndroid = true;
			vg.ExportToIOS = true;
			AddNode(vg);

			// MultiplyFloat_
			NodeMultiplyFloat vh = new NodeMultiplyFloat();
			vh.PrefsGuidID = "N700edd786d98429bbbca7d88abcf975f";
			// vh's Out is vi's Volume.
			vh.Name = "MultiplyFloat_";
			vh.Tag = "";
			vh.Category = "";
			vh.PublicVariable = false;
			vh.ExportToAndroid = true;
			vh.ExportToIOS = true;
			AddNode(vh);

			// NodeBassAudioFile
			NodeBassAudioFile vi = new NodeBassAudioFile();
			vi.PrefsGuidID = "N68f09cb4c0f54ff2b7338280f0667efd";
			vi.FadeTime = 0;
			vi.Tempo = 1f;
			vi.Looping = true;
			// vi plays rumble1.ogg. Its Volume comes from vh, its Panning from va and its Active
			// from RUMBLE2.
			vi.Filepath = "rumble1.ogg";
			vi.Name = "rumble1.ogg";
			vi.Tag = "Background rumble";
			vi.Category = "";
			vi.PublicVariable = false;
			vi.ExportToAndroid = true;
			vi.ExportToIOS = true;
			AddNode(vi);

			// Main Mixer
			Nodes.Nodes.Audio.NodeMixerSolution vj = new Nodes.Nodes.Audio.NodeMixerSolution();
			vj.PrefsGuidID = "Nab4b74af17d846178e41eb85a0aca8ab";
			// vj's type is written with its full namespace. It starts Active with FaderVolume 0.
			// Its FadeTime of 1 is the only nonzero FadeTime in this method. Its MasterVolume
			// input comes from vk.
			vj.FadeTime = (int) 1;
			vj.Active = true;
			vj.FaderVolume = 0f;
			vj.Name = "Main Mixer";
			vj.Tag = "";
			vj.Category = "";
			vj.PublicVariable = false;
			vj.ExportToAndroid = true;
			vj.ExportToIOS = true;
			AddNode(vj);

			// MuteAll2
			MuteAll2.PrefsGuidID = "N6770e9784dee4948adcb90d2967a686b";
			// MuteAll2 starts true, and its Active output is linked to vk's A input. Its
			// PrefsGuidID reappears as a PGuid in the UI preset JSON, with Value true.
			MuteAll2.Active = true;
			MuteAll2.ActiveDefaultValue = true;
			MuteAll2.SaveToUserPrefs = true;
			MuteAll2.Name = "muteAll";
			MuteAll2.Tag = "Master volume";
			MuteAll2.Category = "";
			MuteAll2.PublicVariable = true;
			MuteAll2.ExportToAndroid = true;
			MuteAll2.ExportToIOS = true;
			AddNode(MuteAll2);

			// MasterVolume2
			MasterVolume2.PrefsGuidID = "N2a4360f1c7ea4630abafaaa90751f44e";
			MasterVolume2.Mult = 1f;
			MasterVolume2.Mute = false;
			// MasterVolume2 starts at 1 and feeds vk's B input. Its PrefsGuidID is the second
			// PGuid in the UI preset JSON, with the same Value 1.0.
			MasterVolume2.UserValue = 1f;
			MasterVolume2.DefaultStartValue = 1f;
			MasterVolume2.SaveToUserPrefs = true;
			MasterVolume2.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""mastervolume.png""
}", new Int32Converter());
			MasterVolume2.Name = "MasterVolume";
			MasterVolume2.Tag = "Master volume";
			MasterVolume2.Category = "Volume";
			MasterVolume2.PublicVariable = true;
			MasterVolume2.ExportToAndroid = true;
			MasterVolume2.ExportToIOS = true;
			AddNode(MasterVolume2);

			// x Mult
			NodeMultiplyFloat vk = new NodeMultiplyFloat();
			vk.PrefsGuidID = "Nea8b5001786b4566ac854f531da83bd8";
			// vk multiplies MuteAll2's Active output on A by MasterVolume2 on B, and sends the
			// product to vj's MasterVolume. The mixer level therefore depends on both the boolean
			// and the slider.
			vk.Name = "x Mult";
			vk.Tag = "";
			vk.Category = "";
			vk.PublicVariable = false;
			vk.ExportToAndroid = true;
			vk.ExportToIOS = true;
			AddNode(vk);

			// UserSlider14
			UserSlider14.PrefsGuidID = "N68e43f9290bf4f068fdf9a222ab96d2e";
			UserSlider14.Mult = 1f;
			UserSlider14.Mute = false;
			// UserSlider14 is the drone volume slider. It feeds vn and vp on B and carries the
			// rumble.png icon.
			UserSlider14.UserValue = 0.234584f;
			UserSlider14.DefaultStartValue = 0.234584f;
			UserSlider14.SaveToUserPrefs = true;
			UserSlider14.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{
  ""Icon"": ""rumble.png""
}", new Int32Converter());
			UserSlider14.Name = "User Slider";
			UserSlider14.Tag = "Drone";
			UserSlider14.Category = "Volume";
			UserSlider14.PublicVariable = true;
			UserSlider14.ExportToAndroid = true;
			UserSlider14.ExportToIOS = true;
			AddNode(UserSlider14);

			// DRONE1
			DRONE1.PrefsGuidID = "N2cf0e1541ea643d5b5baaa2937deec88";
			// DRONE1 starts false and is linked only to vr's Active.
			DRONE1.Active = false;
			DRONE1.ActiveDefaultValue = false;
			DRONE1.SaveToUserPrefs = true;
			DRONE1.Name = "DRONE";
			DRONE1.Tag = "Drone";
			DRONE1.Category = "";
			DRONE1.PublicVariable = true;
			DRONE1.ExportToAndroid = true;
			DRONE1.ExportToIOS = true;
			AddNode(DRONE1);

			// Variation
			Variation35.PrefsGuidID = "N72b7c7cc29f64761bead4b559b9a9281";
			Variation35.Mult = 1f;
			Variation35.Mute = false;
			// Variation35 drives vl's Mult in the drone volume chain.
			Variation35.UserValue = 0.1873714f;
			Variation35.DefaultStartValue = 0.1873714f;
			Variation35.SaveToUserPrefs = true;
			Variation35.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{}", new Int32Converter());
			Variation35.Name = "Variation";
			Variation35.Tag = "";
			Variation35.Category = "";
			Variation35.PublicVariable = true;
			Variation35.ExportToAndroid = true;
			Variation35.ExportToIOS = true;
			AddNode(Variation35);

			// Perlin Time
			NodePerlinTimeBased vl = new NodePerlinTimeBased();
			vl.PrefsGuidID = "N3aca9179af734202bbe4c2818757d183";
			// vl, at Frequency 20, feeds vm, and vm's Out goes to vn on A.
			vl.Frequency = 20.0;
			vl.Offset = 42912.0;
			vl.Repeat = -1;
			vl.ClampTo0_1 = false;
			vl.RandomOffset = true;
			vl.Name = "Perlin Time";
			vl.Tag = "";
			vl.Category = "";
			vl.PublicVariable = false;
			vl.ExportToAndroid = true;
			vl.ExportToIOS = true;
			AddNode(vl);

			// From 2 Range
			NodeMapFromToRange vm = new NodeMapFromToRange();
			vm.PrefsGuidID = "Na9e66d03509542769a61cdfba58f4b7b";
			vm.FromMax = 1f;
			vm.FromMin = 0f;
			vm.ToMax = 1f;
			vm.ToMin = -1f;
			vm.Name = "From 2 Range";
			vm.Tag = "";
			vm.Category = "";
			vm.PublicVariable = false;
			vm.ExportToAndroid = true;
			vm.ExportToIOS = true;
			AddNode(vm);

			// Add Float
			NodeAddFloat vn = new NodeAddFloat();
			vn.PrefsGuidID = "Ndac58a5904164f86b872c13eaaafdd54";
			vn.Name = "VolinB";
			vn.Tag = "";
			vn.Category = "";
			vn.PublicVariable = false;
			vn.ExportToAndroid = true;
			vn.ExportToIOS = true;
			AddNode(vn);

			// Clamp
			NodeClampFloat vo = new NodeClampFloat();
			vo.PrefsGuidID = "Ne245d175df7148c7b97243d9570d169f";
			vo.ClampMax = 1f;
			vo.ClampMin = 0f;
			vo.Name = "= Clamp";
			vo.Tag = "";
			vo.Category = "";
			vo.PublicVariable = false;
			vo.ExportToAndroid = true;
			vo.ExportToIOS = true;
			AddNode(vo);

			// Conditional (float) (A)
			NodeConditionalFloat vp = new NodeConditionalFloat();
			vp.PrefsGuidID = "N53f6361732464460a1df12c5a81fce5f";
			vp.A = 0.01f;
			vp.Name = "VolinB";
			vp.Tag = "";
			vp.Category = "";
			vp.PublicVariable = false;
			vp.ExportToAndroid = true;
			vp.ExportToIOS = true;
			AddNode(vp);

			// Multiply Float
			NodeMultiplyFloat vq = new NodeMultiplyFloat();
			vq.PrefsGuidID = "N585a3be67b82417d8a7afe7209bb526c";
			// vq multiplies vo's clamped sum by vp's OutR, and its Out is vr's Volume.
			vq.Name = "VolOut";
			vq.Tag = "";
			vq.Category = "";
			vq.PublicVariable = false;
			vq.ExportToAndroid = true;
			vq.ExportToIOS = true;
			AddNode(vq);

			// NodeBassAudioFile
			NodeBassAudioFile vr = new NodeBassAudioFile();
			vr.PrefsGuidID = "N5fe2dc04e1fd432dae5099877fd3ba68";
			vr.FadeTime = 0;
			vr.Panning = 0f;
			vr.Tempo = 1f;
			vr.Looping = true;
			// vr plays background34.ogg under the Drone tag. It has Panning 0 and no panning link.
			vr.Filepath = "background34.ogg";
			vr.Name = "background34.ogg";
			vr.Tag = "Drone";
			vr.Category = "";
			vr.PublicVariable = false;
			vr.ExportToAndroid = true;
			vr.ExportToIOS = true;
			AddNode(vr);

			// Attach timeline
			TimeLoop36.Attach(e);
			// TimeLoop36 receives 30 Attach calls, counting the one for e just above. They cover
			// every NodePerlinTimeBased, every NodeBassAudioFile, the four effects players and the
			// mixer vj. Maps, adders, clamps, conditionals, multipliers, pitch nodes, pools and
			// user controls are not attached, so a new noise source or player would follow this
			// list with its own Attach call.
			TimeLoop36.Attach(l);
			TimeLoop36.Attach(x);
			TimeLoop36.Attach(@as);
			TimeLoop36.Attach(by);
			TimeLoop36.Attach(@if);
			TimeLoop36.Attach(@in);
			TimeLoop36.Attach(qr);
			TimeLoop36.Attach(ta);
			TimeLoop36.Attach(tg);
			TimeLoop36.Attach(ti);
			TimeLoop36.Attach(tj);
			TimeLoop36.Attach(tq);
			TimeLoop36.Attach(tr);
			TimeLoop36.Attach(ts);
			TimeLoop36.Attach(tz);
			TimeLoop36.Attach(ua);
			TimeLoop36.Attach(ud);
			TimeLoop36.Attach(ue);
			TimeLoop36.Attach(uk);
			TimeLoop36.Attach(ul);
			TimeLoop36.Attach(ur);
			TimeLoop36.Attach(ut);
			TimeLoop36.Attach(uu);
			TimeLoop36.Attach(vb);
			TimeLoop36.Attach(vc);
			TimeLoop36.Attach(vi);
			// vj is attached alongside the players, although its only incoming link in this method
			// is vk's product on MasterVolume.
			TimeLoop36.Attach(vj);
			TimeLoop36.Attach(vl);
			TimeLoop36.Attach(vr);

			// OneWayLink(e, Out) --> (b, In)
			OneWayLink vs = new OneWayLink(e, "Out", b, "In", true, false, false);

			// OneWayLink(UserSlider8, Out) --> (l, Mult)
			OneWayLink vt = new OneWayLink(UserSlider8, "Out", l, "Mult", true, false, false);

			// OneWayLink(l, Out) --> (m, In)
			OneWayLink vu = new OneWayLink(l, "Out", m, "In", true, false, false);

			// OneWayLink(m, Out) --> (p, A)
			OneWayLink vv = new OneWayLink(m, "Out", p, "A", true, false, false);

			// OneWayLink(UserSliderBackground1, Out) --> (p, B)
			OneWayLink vw = new OneWayLink(UserSliderBackground1, "Out", p, "B", true, false, false);

			// OneWayLink(p, Out) --> (s, In)
			OneWayLink vx = new OneWayLink(p, "Out", s, "In", true, false, false);

			// OneWayLink(UserSliderBackground1, Out) --> (t, B)
			OneWayLink vy = new OneWayLink(UserSliderBackground1, "Out", t, "B", true, false, false);

			// OneWayLink(s, Out) --> (v, A)
			OneWayLink vz = new OneWayLink(s, "Out", v, "A", true, false, false);

			// OneWayLink(t, OutR) --> (v, B)
			OneWayLink wa = new OneWayLink(t, "OutR", v, "B", true, false, false);

			// OneWayLink(BACKGROUND1, Active) --> (x, Active)
			OneWayLink wb = new OneWayLink(BACKGROUND1, "Active", x, "Active", true, false, false);

			// OneWayLink(b, Out) --> (x, Panning)
			OneWayLink wc = new OneWayLink(b, "Out", x, "Panning", true, false, false);

			// OneWayLink(v, Out) --> (x, Volume)
			OneWayLink wd = new OneWayLink(v, "Out", x, "Volume", true, false, false);

			// OneWayLink(RIVER, Active) --> (@as, Active)
			OneWayLink we = new OneWayLink(RIVER, "Active", @as, "Active", true, false, false);

			// OneWayLink(y, Out) --> (@as, Panning)
			OneWayLink wf = new OneWayLink(y, "Out", @as, "Panning", true, false, false);

			// OneWayLink(by, Out) --> (y, In)
			OneWayLink wg = new OneWayLink(by, "Out", y, "In", true, false, false);

			// OneWayLink(@as, Stream) --> (@do, Stream)
			OneWayLink wh = new OneWayLink(@as, "Stream", @do, "Stream", true, false, false);

			// OneWayLink(dp, Out) --> (@do, Pitch)
			OneWayLink wi = new OneWayLink(dp, "Out", @do, "Pitch", true, false, false);

			// OneWayLink(@if, Out) --> (dp, In)
			OneWayLink wj = new OneWayLink(@if, "Out", dp, "In", true, false, false);

			// OneWayLink(Variation29, Out) --> (@in, Mult)
			OneWayLink wk = new OneWayLink(Variation29, "Out", @in, "Mult", true, false, false);

			// OneWayLink(@in, Out) --> (ip, In)
			OneWayLink wl = new OneWayLink(@in, "Out", ip, "In", true, false, false);

			// OneWayLink(UserSliderStream1, Out) --> (@is, B)
			OneWayLink wm = new OneWayLink(UserSliderStream1, "Out", @is, "B", true, false, false);

			// OneWayLink(ip, Out) --> (@is, A)
			OneWayLink wn = new OneWayLink(ip, "Out", @is, "A", true, false, false);

			// OneWayLink(@is, Out) --> (on, In)
			OneWayLink wo = new OneWayLink(@is, "Out", on, "In", true, false, false);

			// OneWayLink(UserSliderStream1, Out) --> (@or, B)
			OneWayLink wp = new OneWayLink(UserSliderStream1, "Out", @or, "B", true, false, false);

			// OneWayLink(on, Out) --> (px, A)
			OneWayLink wq = new OneWayLink(on, "Out", px, "A", true, false, false);

			// OneWayLink(@or, OutR) --> (px, B)
			OneWayLink wr = new OneWayLink(@or, "OutR", px, "B", true, false, false);

			// OneWayLink(px, Out) --> (@as, Volume)
			OneWayLink ws = new OneWayLink(px, "Out", @as, "Volume", true, false, false);

			// OneWayLink(BooleanWaves1, Active) --> (qr, Active)
			OneWayLink wt = new OneWayLink(BooleanWaves1, "Active", qr, "Active", true, false, false);

			// OneWayLink(Variation30, Out) --> (ta, Mult)
			OneWayLink wu = new OneWayLink(Variation30, "Out", ta, "Mult", true, false, false);

			// OneWayLink(ta, Out) --> (tb, In)
			OneWayLink wv = new OneWayLink(ta, "Out", tb, "In", true, false, false);

			// OneWayLink(UserSliderWaves1, Out) --> (tc, B)
			OneWayLink ww = new OneWayLink(UserSliderWaves1, "Out", tc, "B", true, false, false);

			// OneWayLink(tb, Out) --> (tc, A)
			OneWayLink wx = new OneWayLink(tb, "Out", tc, "A", true, false, false);

			// OneWayLink(tc, Out) --> (td, In)
			OneWayLink wy = new OneWayLink(tc, "Out", td, "In", true, false, false);

			// OneWayLink(UserSliderWaves1, Out) --> (te, B)
			OneWayLink wz = new OneWayLink(UserSliderWaves1, "Out", te, "B", true, false, false);

			// OneWayLink(td, Out) --> (tf, A)
			OneWayLink xa = new OneWayLink(td, "Out", tf, "A", true, false, false);

			// OneWayLink(te, OutR) --> (tf, B)
			OneWayLink xb = new OneWayLink(te, "OutR", tf, "B", true, false, false);

			// OneWayLink(tf, Out) --> (qr, Volume)
			OneWayLink xc = new OneWayLink(tf, "Out", qr, "Volume", true, false, false);

			// OneWayLink(th, Instance) --> (tg, FxPool)
			OneWayLink xd = new OneWayLink(th, "Instance", tg, "FxPool", true, false, false);

			// OneWayLink(OccurrenceSliderSplashes1, Ref) --> (tg, IRndProvider)
			OneWayLink xe = new OneWayLink(OccurrenceSliderSplashes1, "Ref", tg, "IRndProvider", true, false, false);

			// OneWayLink(BooleanSplashes1, Active) --> (tg, Active)
			OneWayLink xf = new OneWayLink(BooleanSplashes1, "Active", tg, "Active", true, false, false);

			// OneWayLink(UserSliderSplashes1, Out) --> (ti, Volume)
			OneWayLink xg = new OneWayLink(UserSliderSplashes1, "Out", ti, "Volume", true, false, false);

			// OneWayLink(th, Instance) --> (ti, FxPool)
			OneWayLink xh = new OneWayLink(th, "Instance", ti, "FxPool", true, false, false);

			// OneWayLink(UserSlider9, Out) --> (tj, Mult)
			OneWayLink xi = new OneWayLink(UserSlider9, "Out", tj, "Mult", true, false, false);

			// OneWayLink(tj, Out) --> (tk, In)
			OneWayLink xj = new OneWayLink(tj, "Out", tk, "In", true, false, false);

			// OneWayLink(UserSliderSplashes1, Out) --> (tl, B)
			OneWayLink xk = new OneWayLink(UserSliderSplashes1, "Out", tl, "B", true, false, false);

			// OneWayLink(tk, Out) --> (tl, A)
			OneWayLink xl = new OneWayLink(tk, "Out", tl, "A", true, false, false);

			// OneWayLink(tl, Out) --> (tm, In)
			OneWayLink xm = new OneWayLink(tl, "Out", tm, "In", true, false, false);

			// OneWayLink(UserSliderSplashes1, Out) --> (tn, B)
			OneWayLink xn = new OneWayLink(UserSliderSplashes1, "Out", tn, "B", true, false, false);

			// OneWayLink(tm, Out) --> (to, A)
			OneWayLink xo = new OneWayLink(tm, "Out", to, "A", true, false, false);

			// OneWayLink(tn, OutR) --> (to, B)
			OneWayLink xp = new OneWayLink(tn, "OutR", to, "B", true, false, false);

			// OneWayLink(to, Out) --> (tg, Volume)
			OneWayLink xq = new OneWayLink(to, "Out", tg, "Volume", true, false, false);

			// OneWayLink(DRIPPING1, Active) --> (tq, Active)
			OneWayLink xr = new OneWayLink(DRIPPING1, "Active", tq, "Active", true, false, false);

			// OneWayLink(tp, Out) --> (tq, Panning)
			OneWayLink xs = new OneWayLink(tp, "Out", tq, "Panning", true, false, false);

			// OneWayLink(tr, Out) --> (tp, In)
			OneWayLink xt = new OneWayLink(tr, "Out", tp, "In", true, false, false);

			// OneWayLink(Variation31, Out) --> (ts, Mult)
			OneWayLink xu = new OneWayLink(Variation31, "Out", ts, "Mult", true, false, false);

			// OneWayLink(ts, Out) --> (tt, In)
			OneWayLink xv = new OneWayLink(ts, "Out", tt, "In", true, false, false);

			// OneWayLink(tt, Out) --> (tu, A)
			OneWayLink xw = new OneWayLink(tt, "Out", tu, "A", true, false, false);

			// OneWayLink(UserSlider10, Out) --> (tu, B)
			OneWayLink xx = new OneWayLink(UserSlider10, "Out", tu, "B", true, false, false);

			// OneWayLink(tu, Out) --> (tv, In)
			OneWayLink xy = new OneWayLink(tu, "Out", tv, "In", true, false, false);

			// OneWayLink(UserSlider10, Out) --> (tw, B)
			OneWayLink xz = new OneWayLink(UserSlider10, "Out", tw, "B", true, false, false);

			// OneWayLink(tv, Out) --> (tx, A)
			OneWayLink ya = new OneWayLink(tv, "Out", tx, "A", true, false, false);

			// OneWayLink(tw, OutR) --> (tx, B)
			OneWayLink yb = new OneWayLink(tw, "OutR", tx, "B", true, false, false);

			// OneWayLink(tx, Out) --> (tq, Volume)
			OneWayLink yc = new OneWayLink(tx, "Out", tq, "Volume", true, false, false);

			// OneWayLink(WIND1, Active) --> (tz, Active)
			OneWayLink yd = new OneWayLink(WIND1, "Active", tz, "Active", true, false, false);

			// OneWayLink(ty, Out) --> (tz, Panning)
			OneWayLink ye = new OneWayLink(ty, "Out", tz, "Panning", true, false, false);

			// OneWayLink(ua, Out) --> (ty, In)
			OneWayLink yf = new OneWayLink(ua, "Out", ty, "In", true, false, false);

			// OneWayLink(tz, Stream) --> (ub, Stream)
			OneWayLink yg = new OneWayLink(tz, "Stream", ub, "Stream", true, false, false);

			// OneWayLink(uc, Out) --> (ub, Pitch)
			OneWayLink yh = new OneWayLink(uc, "Out", ub, "Pitch", true, false, false);

			// OneWayLink(ud, Out) --> (uc, In)
			OneWayLink yi = new OneWayLink(ud, "Out", uc, "In", true, false, false);

			// OneWayLink(Variation32, Out) --> (ue, Mult)
			OneWayLink yj = new OneWayLink(Variation32, "Out", ue, "Mult", true, false, false);

			// OneWayLink(ue, Out) --> (uf, In)
			OneWayLink yk = new OneWayLink(ue, "Out", uf, "In", true, false, false);

			// OneWayLink(uf, Out) --> (ug, A)
			OneWayLink yl = new OneWayLink(uf, "Out", ug, "A", true, false, false);

			// OneWayLink(UserSlider11, Out) --> (ug, B)
			OneWayLink ym = new OneWayLink(UserSlider11, "Out", ug, "B", true, false, false);

			// OneWayLink(ug, Out) --> (uh, In)
			OneWayLink yn = new OneWayLink(ug, "Out", uh, "In", true, false, false);

			// OneWayLink(UserSlider11, Out) --> (ui, B)
			OneWayLink yo = new OneWayLink(UserSlider11, "Out", ui, "B", true, false, false);

			// OneWayLink(uh, Out) --> (uj, A)
			OneWayLink yp = new OneWayLink(uh, "Out", uj, "A", true, false, false);

			// OneWayLink(ui, OutR) --> (uj, B)
			OneWayLink yq = new OneWayLink(ui, "OutR", uj, "B", true, false, false);

			// OneWayLink(uj, Out) --> (tz, Volume)
			OneWayLink yr = new OneWayLink(uj, "Out", tz, "Volume", true, false, false);

			// OneWayLink(DRIPPING1, Active) --> (uk, Active)
			OneWayLink ys = new OneWayLink(DRIPPING1, "Active", uk, "Active", true, false, false);

			// OneWayLink(Variation33, Out) --> (ul, Mult)
			OneWayLink yt = new OneWayLink(Variation33, "Out", ul, "Mult", true, false, false);

			// OneWayLink(ul, Out) --> (um, In)
			OneWayLink yu = new OneWayLink(ul, "Out", um, "In", true, false, false);

			// OneWayLink(um, Out) --> (un, A)
			OneWayLink yv = new OneWayLink(um, "Out", un, "A", true, false, false);

			// OneWayLink(UserSlider10, Out) --> (un, B)
			OneWayLink yw = new OneWayLink(UserSlider10, "Out", un, "B", true, false, false);

			// OneWayLink(un, Out) --> (uo, In)
			OneWayLink yx = new OneWayLink(un, "Out", uo, "In", true, false, false);

			// OneWayLink(UserSlider10, Out) --> (up, B)
			OneWayLink yy = new OneWayLink(UserSlider10, "Out", up, "B", true, false, false);

			// OneWayLink(uo, Out) --> (uq, A)
			OneWayLink yz = new OneWayLink(uo, "Out", uq, "A", true, false, false);

			// OneWayLink(up, OutR) --> (uq, B)
			OneWayLink za = new OneWayLink(up, "OutR", uq, "B", true, false, false);

			// OneWayLink(uq, Out) --> (uk, Volume)
			OneWayLink zb = new OneWayLink(uq, "Out", uk, "Volume", true, false, false);

			// OneWayLink(us, Instance) --> (ur, FxPool)
			OneWayLink zc = new OneWayLink(us, "Instance", ur, "FxPool", true, false, false);

			// OneWayLink(OccurrenceSlider3, Ref) --> (ur, IRndProvider)
			OneWayLink zd = new OneWayLink(OccurrenceSlider3, "Ref", ur, "IRndProvider", true, false, false);

			// OneWayLink(BUBBLES1, Active) --> (ur, Active)
			OneWayLink ze = new OneWayLink(BUBBLES1, "Active", ur, "Active", true, false, false);

			// OneWayLink(us, Instance) --> (ut, FxPool)
			OneWayLink zf = new OneWayLink(us, "Instance", ut, "FxPool", true, false, false);

			// OneWayLink(UserSliderBubbles1, Out) --> (ut, Volume)
			OneWayLink zg = new OneWayLink(UserSliderBubbles1, "Out", ut, "Volume", true, false, false);

			// OneWayLink(Variation34, Out) --> (uu, Mult)
			OneWayLink zh = new OneWayLink(Variation34, "Out", uu, "Mult", true, false, false);

			// OneWayLink(uu, Out) --> (uv, In)
			OneWayLink zi = new OneWayLink(uu, "Out", uv, "In", true, false, false);

			// OneWayLink(uv, Out) --> (uw, A)
			OneWayLink zj = new OneWayLink(uv, "Out", uw, "A", true, false, false);

			// OneWayLink(UserSliderBubbles1, Out) --> (uw, B)
			OneWayLink zk = new OneWayLink(UserSliderBubbles1, "Out", uw, "B", true, false, false);

			// OneWayLink(uw, Out) --> (ux, In)
			OneWayLink zl = new OneWayLink(uw, "Out", ux, "In", true, false, false);

			// OneWayLink(UserSliderBubbles1, Out) --> (uy, B)
			OneWayLink zm = new OneWayLink(UserSliderBubbles1, "Out", uy, "B", true, false, false);

			// OneWayLink(uy, OutR) --> (uz, B)
			OneWayLink zn = new OneWayLink(uy, "OutR", uz, "B", true, false, false);

			// OneWayLink(ux, Out) --> (uz, A)
			OneWayLink zo = new OneWayLink(ux, "Out", uz, "A", true, false, false);

			// OneWayLink(uz, Out) --> (ur, Volume)
			OneWayLink zp = new OneWayLink(uz, "Out", ur, "Volume", true, false, false);

			// OneWayLink(vb, Out) --> (va, In)
			OneWayLink zq = new OneWayLink(vb, "Out", va, "In", true, false, false);

			// OneWayLink(UserSlider12, Out) --> (vc, Mult)
			OneWayLink zr = new OneWayLink(UserSlider12, "Out", vc, "Mult", true, false, false);

			// OneWayLink(vc, Out) --> (vd, In)
			OneWayLink zs = new OneWayLink(vc, "Out", vd, "In", true, false, false);

			// OneWayLink(UserSliderBackgroundRumble2, Out) --> (ve, B)
			OneWayLink zt = new OneWayLink(UserSliderBackgroundRumble2, "Out", ve, "B", true, false, false);

			// OneWayLink(vd, Out) --> (ve, A)
			OneWayLink zu = new OneWayLink(vd, "Out", ve, "A", true, false, false);

			// OneWayLink(ve, Out) --> (vf, In)
			OneWayLink zv = new OneWayLink(ve, "Out", vf, "In", true, false, false);

			// OneWayLink(UserSliderBackgroundRumble2, Out) --> (vg, B)
			OneWayLink zw = new OneWayLink(UserSliderBackgroundRumble2, "Out", vg, "B", true, false, false);

			// OneWayLink(vf, Out) --> (vh, A)
			OneWayLink zx = new OneWayLink(vf, "Out", vh, "A", true, false, false);

			// OneWayLink(vg, OutR) --> (vh, B)
			OneWayLink zy = new OneWayLink(vg, "OutR", vh, "B", true, false, false);

			// OneWayLink(RUMBLE2, Active) --> (vi, Active)
			OneWayLink zz = new OneWayLink(RUMBLE2, "Active", vi, "Active", true, false, false);

			// OneWayLink(vh, Out) --> (vi, Volume)
			OneWayLink aaa = new OneWayLink(vh, "Out", vi, "Volume", true, false, false);

			// OneWayLink(va, Out) --> (vi, Panning)
			OneWayLink aab = new OneWayLink(va, "Out", vi, "Panning", true, false, false);

			// OneWayLink(MuteAll2, Active) --> (vk, A)
			OneWayLink aac = new OneWayLink(MuteAll2, "Active", vk, "A", true, false, false);

			// OneWayLink(MasterVolume2, Out) --> (vk, B)
			OneWayLink aad = new OneWayLink(MasterVolume2, "Out", vk, "B", true, false, false);

			// OneWayLink(vk, Out) --> (vj, MasterVolume)
			OneWayLink aae = new OneWayLink(vk, "Out", vj, "MasterVolume", true, false, false);

			// OneWayLink(Variation35, Out) --> (vl, Mult)
			OneWayLink aaf = new OneWayLink(Variation35, "Out", vl, "Mult", true, false, false);

			// OneWayLink(vl, Out) --> (vm, In)
			OneWayLink aag = new OneWayLink(vl, "Out", vm, "In", true, false, false);

			// OneWayLink(vm, Out) --> (vn, A)
			OneWayLink aah = new OneWayLink(vm, "Out", vn, "A", true, false, false);

			// OneWayLink(UserSlider14, Out) --> (vn, B)
			OneWayLink aai = new OneWayLink(UserSlider14, "Out", vn, "B", true, false, false);

			// OneWayLink(vn, Out) --> (vo, In)
			OneWayLink aaj = new OneWayLink(vn, "Out", vo, "In", true, false, false);

			// OneWayLink(UserSlider14, Out) --> (vp, B)
			OneWayLink aak = new OneWayLink(UserSlider14, "Out", vp, "B", true, false, false);

			// OneWayLink(vo, Out) --> (vq, A)
			OneWayLink aal = new OneWayLink(vo, "Out", vq, "A", true, false, false);

			// OneWayLink(vp, OutR) --> (vq, B)
			OneWayLink aam = new OneWayLink(vp, "OutR", vq, "B", true, false, false);

			// OneWayLink(DRONE1, Active) --> (vr, Active)
			OneWayLink aan = new OneWayLink(DRONE1, "Active", vr, "Active", true, false, false);

			// OneWayLink(vq, Out) --> (vr, Volume)
			OneWayLink aao = new OneWayLink(vq, "Out", vr, "Volume", true, false, false);

			// Node ids
			TimeLoop36.GuidID = "N67e247c119ba41899c048b7b0eb86908";
			// GuidID values are assigned in a separate pass, after every link has been built. They
			// are distinct from the PrefsGuidID strings set at the top of each block, as
			// TimeLoop36's two values show. The UI preset JSON below refers to PrefsGuidID values,
			// not these.
			UserSliderBackground1.GuidID = "N483dbc6b279b4d3faabbc02e5c541952";
			BACKGROUND1.GuidID = "N1cb310c7e3da43779617b88d85a420a3";
			b.GuidID = "N8192266f10db479f85344a09d43ab690";
			e.GuidID = "Nce96e782b2bc4f6ab5cb17dc5c38ffd1";
			UserSlider8.GuidID = "Nf7361f76e8284f49bcf1c9d44e90e480";
			l.GuidID = "N4355d74b9d87412fb3db3aded66e64e3";
			m.GuidID = "N1c7f77b9462b4cf5adf46380480bfb47";
			p.GuidID = "N4307d204eb6b4efba24d3e32e4517b06";
			s.GuidID = "Naee72228039f4d6499d9b57226134169";
			t.GuidID = "Nfe29923cb1334dfe878cb001f8692596";
			v.GuidID = "N72f70f2b0d424c24925161b079d58775";
			x.GuidID = "N159e5f0fb7154f999371fb3345e111b2";
			UserSliderStream1.GuidID = "N6341c075334745dfbdce285dbe86375c";
			RIVER.GuidID = "N0166fbb5b4ca4725a3bd952722607f2c";
			y.GuidID = "N5311835f88ee40f8ac64825baf9d1929";
			@as.GuidID = "N88384994fe534e19b322c8870724c388";
			by.GuidID = "N214315d8dda34f85b8f020b4649ae6bb";
			@do.GuidID = "N5ef48ad82a5d4facb6d85e8c06fb39c1";
			dp.GuidID = "N15008bf4241142fc8242fbdae2544637";
			@if.GuidID = "N06b44f703b3943b0a6701c6c2a6bc5fd";
			Variation29.GuidID = "N2a01c8245f7f4d4bbc4dfe11050c4308";
			@in.GuidID = "Na8cf7b598e0d4b24a818bc5b6631b504";
			ip.GuidID = "N17c6dc2c0a2a408babcc5e947a05fd1d";
			@is.GuidID = "N06cd5a72e6064bb78827062fdda12531";
			on.GuidID = "Ne54a1de71243426789d150f51c3ddc93";
			@or.GuidID = "Nf3a212760c6544a385ee3bc98876be64";
			px.GuidID = "N3ed9c40da6254c6390b7eaee69e34204";
			UserSliderWaves1.GuidID = "N6a48af1daf0c4e0ea188f6368797e261";
			BooleanWaves1.GuidID = "Nf931b32879cb499c938f94fbfcdb6b2e";
			qr.GuidID = "Ndfbfc261bc2b45748ad3ff8a4022d940";
			Variation30.GuidID = "N9ecf8f702b424e5cbe83f9d6195a4c31";
			ta.GuidID = "N2f0c1c40dc5043548998634f66af846e";
			tb.GuidID = "Nbf8d02f52029412289a1b95dda8cdc11";
			tc.GuidID = "N2fd1ce22c12848e5b6756d041b6f7c11";
			td.GuidID = "N1814365694a84781a099a34835f7345c";
			te.GuidID = "Nbdf11187fa3c44cd8704cf0cbb30827c";
			tf.GuidID = "Nbf885abcd0b344bf8380557abd0b14b1";
			tg.GuidID = "N34939c99bd1e422f94eacfcd08c7de24";
			UserSliderSplashes1.GuidID = "Nb801e6a52591486c87dc94a9be83a258";
			th.GuidID = "Neaf2a5f606fc4bec9eabde2ee8f4a673";
			OccurrenceSliderSplashes1.GuidID = "N32e0fec1264646568604ac00aeac75cf";
			BooleanSplashes1.GuidID = "N11adb82d6cdd4a55926a2264539c09dd";
			ti.GuidID = "N1ed11916246d47e68f11f455ac705fa2";
			UserSlider9.GuidID = "Ne61b0c69ca254a96bf19a4e84c882640";
			tj.GuidID = "Naca93302364c49c092927c8d09809030";
			tk.GuidID = "N1852fc94f7a843b3a73a3592958c2e7b";
			tl.GuidID = "N335b9ba83a0345bbb1c39487b1b00c3c";
			tm.GuidID = "N01fa63063e6549b4ab94d0849d3ea355";
			tn.GuidID = "N4050b1df1b3f449497e14db44c97f346";
			to.GuidID = "Ndb75de05039342fabc650ff5fc3cb6c0";
			UserSlider10.GuidID = "Ne6097385c24845f0ab9da3f0747e3142";
			DRIPPING1.GuidID = "N5a9bde027cd4473593b89ad3f3249637";
			tp.GuidID = "N1fb4019efae64a13a929417a58510c9e";
			tq.GuidID = "Ne2bcbac34bf54be3868a024927d99a51";
			tr.GuidID = "N224fcafa8d5f4d60a01437dcbe19a957";
			Variation31.GuidID = "Nd686f5a65f964205be0429d2b9edb3fc";
			ts.GuidID = "N015c6d7ffe6a444f8c0e7788b47dcaae";
			tt.GuidID = "N0a7134661e514ec88cb85e667b8568cf";
			tu.GuidID = "Na7c014b38dc044e3ba1f505eaee12ad9";
			tv.GuidID = "Nb7d172523871444da0ed7ba165e5c111";
			tw.GuidID = "Ne42e9a25a0d8426db347db6dd31a3fa9";
			tx.GuidID = "N56aa1dff36834951b235f0f1937a89f5";
			UserSlider11.GuidID = "N886f37721a4d4b6dbbba764321def520";
			WIND1.GuidID = "N15783fecc4d6443f8ccc775bf248cf68";
			ty.GuidID = "Naa8a4cb0af514ba49c3da0f0781da130";
			tz.GuidID = "Nda34e71d7cdb4310963237c9f3bb7932";
			ua.GuidID = "N99de8645258c4a1fafb1a4159b53819d";
			ub.GuidID = "Ne92f62af1441463e9f34e2c726e43cf1";
			uc.GuidID = "N9ff3da7e59f8423bb5b0c6fa5300890d";
			ud.GuidID = "N3748149f3dd147ee8f50c60c1e887482";
			Variation32.GuidID = "N69b2d9b3747c42489e3c83e3045ffa56";
			ue.GuidID = "Ne41714ed747b4b1c9b27a0b83d9e63fa";
			uf.GuidID = "N30bf81b2923b462fae4557681937f922";
			ug.GuidID = "Nbb29d9eee7b64a169e7d87bf0878ec72";
			uh.GuidID = "N3f5b55dfc3f54d2ea7660bb4cfc10ad2";
			ui.GuidID = "N30ca1d0205524af2bd7aa65e08880862";
			uj.GuidID = "Nea48fc0f46114afabbdbd308406f9dda";
			uk.GuidID = "N4511916009344ea3865af6e936d599d4";
			Variation33.GuidID = "N0cfa9859c1124a8094bdd25477cdc8b2";
			ul.GuidID = "N739cfa8700ca43f3b8ed9f009176c90d";
			um.GuidID = "N5b42ccb3a353445f8e429525b19939c9";
			un.GuidID = "N6e21237c848147dfb368a2a8f00cbe76";
			uo.GuidID = "N3bfe4ca3b62849b2aedabe307edc836a";
			up.GuidID = "Nb3e8530d312641189c3a86688138390e";
			uq.GuidID = "N91f8c48a6835429695267a545b7e923c";
			ur.GuidID = "N1ddc2e49163f4a2f809e26694aa8b537";
			us.GuidID = "N54fe0bba32ad4293ac4aa4ebee43fa17";
			OccurrenceSlider3.GuidID = "Nd08c532a461a40c294cc5b3159941d06";
			UserSliderBubbles1.GuidID = "N0718f0100dde4c4085095e9368a201f9";
			BUBBLES1.GuidID = "N1d471d3b480f422983f4086c7ca5dd75";
			ut.GuidID = "N677f026de8a647a5ba71ea1d4f8248e4";
			Variation34.GuidID = "N2102f6ad86c245069b6cee6a07813670";
			uu.GuidID = "N0fad0244f7084612b6a422bbbaec6919";
			uv.GuidID = "N2f10d7252da6434191fa734cbd14c47c";
			uw.GuidID = "N16234a8ddddd4b448a40e5ab5c1d1775";
			ux.GuidID = "Nd8def0f114cd4c7f8ee9e57296013c2e";
			uy.GuidID = "N43d245a07e254f7aa58193299a484c0c";
			uz.GuidID = "N2b3982f5fd594efda43a9b4926a9884d";
			UserSliderBackgroundRumble2.GuidID = "N9e2a4f17148f4f5687862b652817e5ae";
			RUMBLE2.GuidID = "N642e9c706786469e9eefa65ce43057a8";
			va.GuidID = "N87794c75663543378e36389d50379eaa";
			vb.GuidID = "N00c72ad9402c4f899374568a41c061d1";
			UserSlider12.GuidID = "N6f9ad83cf9eb4baea2cee01cb9de84ba";
			vc.GuidID = "Nd6caa49283474ea8ac8031cab8b9dba0";
			vd.GuidID = "Ncf7ec96b87404076be9dbbe498dffd82";
			ve.GuidID = "N6133c4464a3b4c04910ccbd34e065cca";
			vf.GuidID = "N587b33535baf47d8a3aa797fd20282f1";
			vg.GuidID = "N36ac183cb2c9490abf3bb981c3f2d20c";
			vh.GuidID = "Nd8b2ede9c4c5456b8ae1108095a05e0e";
			vi.GuidID = "Nc4d8f3e4f3534af3acf35dbd23363f77";
			vj.GuidID = "N447fa79c48604d4ab86e793d2f06ea61";
			// MuteAll2 and MasterVolume2 get GuidID values here that differ from the PrefsGuidID
			// strings the preset JSON matches on. Changing a PrefsGuidID therefore also means
			// changing the matching PGuid entry below.
			MuteAll2.GuidID = "Nbb407f9be2f140daa1e8545577489c35";
			MasterVolume2.GuidID = "Nd62fa237ea25441bb5501e060e88175e";
			vk.GuidID = "N5b7c5859d8ff4bee95bf4f19fda2a16d";
			UserSlider14.GuidID = "Ne3ce6f1211c64bd0af74d41ba117bc0d";
			DRONE1.GuidID = "N9206547a6c954c1986553146dde47ee4";
			Variation35.GuidID = "Nde68fea7f9ce457592315ee00121f22a";
			vl.GuidID = "Nbfaf4e935e5241a2892ed6ca55f7ebf8";
			vm.GuidID = "N11f1f9a4b67b42af817de6f35fcfd911";
			vn.GuidID = "Nb1e1889dd3ea47fd93712f3c300a6af7";
			vo.GuidID = "N42839959a0804a0a97030b6a010d7b09";
			vp.GuidID = "N1e51355b94cc42609a6a850f4461457a";
			vq.GuidID = "N2f1b71e74b164f9e8e6d9507a4ef2d63";
			// vr is the last node assigned a GuidID. The preset data is assigned and loaded only
			// after this pass finishes.
			vr.GuidID = "N3b404bd4db874c65ac521ba3279c98cb";

			// UI presets
			Uipresets.Data = JsonConvert.DeserializeObject<UIPresetData>(@"{
  ""GUID"": ""UI0e2df03d09854291b542bd6ac6f20241"",
  ""UIPresets"": [],
  ""UIPresets_User"": [],
  ""Controls"": {
    ""Name"": ""UIControls"",
    ""NodeBooleanList"": [
      {
        ""PGuid"": ""N6770e9784dee4948adcb90d2967a686b"",
        ""Value"": true,
        ""UserPreset"": false
      }
    ],
    ""NodeUserSliderList"": [
      {
        ""PGuid"": ""N2a4360f1c7ea4630abafaaa90751f44e"",
        ""Value"": 1.0,
        ""UserPreset"": false
      }
    ],
    ""NodeUserOccurrenceSliderList"": []
  },
  ""Version"": 0.0,
  ""UIPresetNames"": [],
  ""UIPresetUserNames"": [],
  ""UIAllPresetNames"": []
}");
			// Data is replaced with a freshly deserialized UIPresetData before
			// LoadUserPresetsFromPrefs is called on it, so the load acts on this new object.
			// Reversing the two steps would call the load on whatever Data held before. The JSON
			// lists only two controls, MuteAll2 and MasterVolume2, by their PrefsGuidID, with
			// Values that match their defaults. The preset, user preset and name arrays start
			// empty.
			Uipresets.Data.LoadUserPresetsFromPrefs();
		}
	}
}
