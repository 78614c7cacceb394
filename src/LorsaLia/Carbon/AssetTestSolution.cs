/*
 * Builds a fixed audio node graph in code: Setup fills in solution metadata and empty custom-data
 * dictionaries. It then configures a ticker loop at 20 per second, a mixer and a looping
 * audio-file node, registering each with AddNode. Setup then attaches the mixer and audio node to
 * the loop, and only after that assigns each node's GuidID.
 */
using System;
using System.Collections.Generic;


using Newtonsoft.Json;

using AppRT = Carbon;


namespace LorsaLia.Carbon
{
	public class AssetTestSolution :  global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		/// <summary>
		/// Created with the instance, so it exists before Setup runs; Setup only configures and
		/// registers it.
		/// </summary>
		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop1  = new global::Carbon.Nodes.Time.NodeTickerLoop();
		/// <summary>
		/// Null until Setup assigns it, and the private setter keeps that assignment inside this
		/// class.
		/// </summary>
		public global::Carbon.Nodes.Audio.NodeBassAudioFile BassAudio1 {get; private set;}
		public override void Setup()
		{
			this.SOLUTIONGUID = "S6dfe0e128c3c4ca39dc88ff44e5d67e1";
			Name = "newSolution0";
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
			// Both dictionaries come from parsing the literal "{}", so defaults and current custom
			// data each start empty.
			this.CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>("{}",  new Nodes.JsonConverters.Int32Converter());
			this.CustomData = JsonConvert.DeserializeObject<Dictionary<string,object>>("{}",  new Nodes.JsonConverters.Int32Converter());
			this.Index = 0;
			TimeLoop1.PrefsGuidID = "N9484f1a1cc6a445396b82afea7ee1d8b";
			TimeLoop1.FPS = 20;
			TimeLoop1.FrameRate = 20;
			TimeLoop1.Name = "Time Loop";
			TimeLoop1.Tag = "";
			TimeLoop1.Category = "";
			TimeLoop1.PublicVariable = true;
			TimeLoop1.ExportToAndroid = true;
			TimeLoop1.ExportToIOS = true;
			this.AddNode(TimeLoop1);
			// A local rather than a field, so no member of this class keeps the mixer once Setup
			// returns.
			Nodes.Nodes.Audio.NodeMixerSolution MainMixer = new Nodes.Nodes.Audio.NodeMixerSolution();
			MainMixer.PrefsGuidID = "Nffc0a104bef34176ba2cceee5a7fdecd";
			MainMixer.MasterVolume = 1f;
			MainMixer.FadeTime = 0;
			MainMixer.Active = true;
			MainMixer.FaderVolume = 1f;
			MainMixer.Name = "Main Mixer";
			MainMixer.Tag = "";
			MainMixer.Category = "";
			MainMixer.PublicVariable = false;
			MainMixer.ExportToAndroid = true;
			MainMixer.ExportToIOS = true;
			this.AddNode(MainMixer);
			BassAudio1 = new global::Carbon.Nodes.Audio.NodeBassAudioFile();
			BassAudio1.PrefsGuidID = "N7a6b8691285947d091cc056d863d9b7e";
			BassAudio1.FadeTime = 0;
			BassAudio1.Active = true;
			BassAudio1.Volume = 1f;
			BassAudio1.Panning = 0f;
			BassAudio1.Tempo = 1f;
			BassAudio1.Looping = true;
			BassAudio1.Filepath = "tree.ogg";
			BassAudio1.Name = "Bass Audio";
			BassAudio1.Tag = "";
			BassAudio1.Category = "";
			BassAudio1.PublicVariable = false;
			BassAudio1.ExportToAndroid = true;
			BassAudio1.ExportToIOS = true;
			this.AddNode(BassAudio1);
			// Both attachments come after all three nodes have been added to the graph.
			TimeLoop1.Attach(MainMixer);
			TimeLoop1.Attach(BassAudio1);
			this.TimeLoop1.GuidID = "N8512dd456d924645921eceaabcc4d299";
			MainMixer.GuidID = "Nc8132373c8e7402d80297a6abaee654e";
			this.BassAudio1.GuidID = "N409fbf72975641048addceec5afc76e1";
		}
	}
}
