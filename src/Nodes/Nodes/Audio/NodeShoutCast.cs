/*
 * Node that streams the main mixer's output as Ogg to a streaming server. Start creates a paused
 * Ogg encoder on Solution.MainMixerNode.Mixer, registers it through BassEnc.CastInit with the
 * editor settings, and unpauses it only if CastInit succeeds. Stop ends the encoder. Settings
 * changed after Start take effect only at the next Start.
 */
using System;
namespace Nodes.Nodes.Audio
{
	using System;
	using System.Collections.Generic;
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

	public class NodeShoutCast:BaseNode, ITick
	{
		private string serverUrl = "server.com";
		[PropEditor]
		public string ServerUrl {
			get{
				return serverUrl;
			}
			set{
				serverUrl = value;

			}
		}
		private string port = "8000";
		[PropEditor][PropIn]
		public string Port {
			get
			{
				return port;
			}
			set
			{
				port = value;
			}
		}

		private string password = "";
		[PropEditor]
		public string Password {
			get{
				return password;
			}
			set{
				password = value;
			}
		}

		private string streamname = "CarbonPlayer";
		[PropEditor]
		public string Streamname {
			get{
				return streamname;
			}
			set{
				streamname = value;
			}
		}

		private string websiteurl = "";
		[PropEditor]

		public string Websiteurl {
			get{
				return websiteurl;
			}
			set{
				websiteurl = value;
			}
		}
		private string genre = "General";
		[PropEditor]
		public string Genre {
			get{
				return genre;
			}
			set{
				genre = value;
			}
		}
		int encoder;
		public NodeTickerLoop ParentTickerLoop { get; set; }



		public NodeShoutCast()
		{
		}
		public void Start()
		{
			// Both -M and -m are 80, matching the bitrate given to CastInit. Pause holds encoding
			// until the cast is set up.
			encoder = BassEnc_Ogg.Start(Solution.MainMixerNode.Mixer, "-M 80 -m 80", EncodeFlags.NoHeader | EncodeFlags.Pause | EncodeFlags.Queue, null);
			Dlog.v("encoder", encoder);
			Dlog.v("lasterror", Bass.LastError);
			// The server address is built as "host:port", so ServerUrl must not already carry a
			// port. The bitrate is given as 80 and the stream is listed as public.
			bool castOk = BassEnc.CastInit(encoder, serverUrl + ":" + port, password, "audio/ogg", streamname, websiteurl, genre, null, null, 80, true);
			debugState(castOk);
			if (castOk)
				ManagedBass.Enc.BassEnc.EncodeSetPaused(encoder, false);
		}
		/// <summary>
		/// Logs Bass.LastError whenever state is false.
		/// </summary>
		private void debugState(bool state)
		{
			Dlog.v("state", state);

			if (state == false)
			{
				Dlog.v("error", Bass.LastError);
				Console.WriteLine("Playing?");

			}
		}
		/// <summary>
		/// Works only on the handle created by the last Start, which is never reset here.
		/// </summary>
		public void Stop()
		{
			ManagedBass.Enc.BassEnc.EncodeStop(encoder);
			Bass.ChannelStop(encoder);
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
