/*
 * Node that serves the main mixer's output as MP3 from a BASSenc server on Port. Start creates a
 * paused encoder on Solution.MainMixerNode.Mixer, opens the server on it and unpauses only if the
 * server came up. Stop ends the encoder and stops both handles. Choosing a Castdevices entry
 * passes an index to CastTo.
 */
using System;
namespace Nodes.Nodes.Audio
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Carbon.Nodes;
	using Carbon.Nodes.Attributes;
	using Carbon.Nodes.Base;
	using Carbon.Nodes.Time;
	using ManagedBass;
	using ManagedBass.Enc;
	using MelnoVex.LibPortable.Debug;
	using CoreSharedLibraryv2.AudioPlayer;
	using Carbon.Nodes.Utils;
	using Nodes.Data;
	using MelnoVex.LibPortable.VectorMath;


	using System.Net.Http;
	using System.Threading.Tasks;
	using Newtonsoft.Json;

	public class NodeServerCast:BaseNode, ITick
	{
		private int serverCast;
		private string serverUrl = "localhost";
		[PropEditor]
		public string ServerUrl
		{
			get
			{
				return serverUrl;
			}
			set
			{
				serverUrl = value;

			}
		}
		private string port = "8100";
		[PropEditor]
		public string Port
		{
			get
			{
				return port;
			}
			set
			{
				port = value;
			}
		}

		/// <summary>
		/// Starts with one empty entry and is left out of JSON.
		/// </summary>
		[JsonIgnore]
		public List<string> castList { get; set; } = new List<string>(){ 
			""
		};

		private string castdevices ="";
		[PropEditor]
		[JsonIgnore]
		[PropEditorPredefinedStringList("castList")]
		public string Castdevices
		{
			get
			{
				return castdevices;
			}
			set
			{
				castdevices = value;
				// Only a value of the form "number|text" with exactly one separator reaches
				// CastTo. A non-numeric first part makes Convert.ToInt32 throw FormatException.
				if (value.Contains("|"))
				{
					string[] valueStrings = value.Split('|');
					if (valueStrings.Length == 2)
					{

						Console.WriteLine(castdevices);
						int port = Convert.ToInt32(valueStrings[0]);
						CastTo(port, "http://192.168.87.30:8100");
					}
				}

			}
		}

		int encoder;

		private string genre = "General";

		public int encoderWav{ get; private set; }



		public NodeTickerLoop ParentTickerLoop { get; set; }



		public NodeServerCast()
		{
			ListCasts();
		}

		async Task CastTo(int castIndex, string url)
		{

		}



		public void Start()
		{
			encoder = BassEnc_Mp3.Start(Solution.MainMixerNode.Mixer, null, EncodeFlags.Pause, (EncodeProcedureEx)null, IntPtr.Zero);
			Dlog.v("encoder vsion " + BassEnc_Ogg.Version, encoder);
			Dlog.v("lasterror", Bass.LastError);





			// The server gets a 128000-byte buffer and sends a 640000-byte burst to new clients.
			// ServerInit returns 0 when it fails.
			this.serverCast =  ManagedBass.Enc.BassEnc.ServerInit(encoder, port, 128 * 1000, 640 * 1000, EncodeServer.Default, null, IntPtr.Zero);

			if (serverCast != 0)
				ManagedBass.Enc.BassEnc.EncodeSetPaused(encoder, false);
			Console.WriteLine(serverCast);
		}
		private async Task ListCasts()
		{

		}


		private void debugState(bool state)
		{
			Dlog.v("state", state);

			if (state == false)
			{
				Dlog.v("error", Bass.LastError);
				Console.WriteLine("Playing?");

			}
		}

		private void stopCasting()
		{

		}

		public void Stop()
		{
			ManagedBass.Enc.BassEnc.EncodeStop(encoder);
			Bass.ChannelStop(serverCast);
			Bass.ChannelStop(encoder);
			stopCasting();
		}

		public void Init()
		{
		}
		public void OnAttach()
		{
			
		}

		public void EarlyUpdate()
		{
		}

		public void Update()
		{
		}

		public void LateUpdate()
		{
		}

		public void OnDetach()
		{
		}
	}
}
