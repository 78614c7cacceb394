/*
 * Node that records the main mixer's output to an Ogg file at Filename and to a WAV copy beside
 * it. Start always ends any previous encoders and then creates both. The Ogg encoder begins paused
 * and is unpaused only while active is true. Setting Active calls Start or Stop on every
 * assignment, even when the value is unchanged.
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
	
	public class NodeWavWriter:BaseNode, ITick
	{
		private int stream;
		private bool active = true;
		[PropIn][PropEditor]
		public int Stream
		{
			get{
				return stream;
			}
			set{
				stream = value;
			}
		}

		[PropIn]
		public bool Active {
			get{
				return active;
			}
			set {
				active = value;
				if (active == true) {
					Start ();
				} else {
					Stop ();
				}
			}

		}

		private string filename = "/Users/jdoe/output.ogg";
		[PropEditor]
		public string Filename {
			get{
				return filename;
			}
			set{
				filename = value;	
			}
		}

		int mixer;
		int encoder;
		int pcmEncoder;
		public NodeTickerLoop ParentTickerLoop { get; set; }
		public NodeWavWriter()
		{
		}
		public void Start()
		{


			// Ends the encoders from a previous run before their handles are overwritten.
			Stop ();
			// A PCM encoder with 16-bit integer output writes a WAV copy under the Ogg file's name
			// with .wav in place of its extension. Its handle is kept so that Stop ends it too.
			pcmEncoder = ManagedBass.Enc.BassEnc.EncodeStart(Solution.MainMixerNode.Mixer, System.IO.Path.ChangeExtension(filename, ".wav"), EncodeFlags.PCM | EncodeFlags.ConvertFloatTo16BitInt, (ManagedBass.Enc.EncoderProcedure)null, IntPtr.Zero);
			// -M 320 -m 320 sets both bitrate bounds to 320. Unlike the WAV encoder, this one
			// stays paused unless active.
			encoder = BassEnc_Ogg.Start(Solution.MainMixerNode.Mixer, "-M 320 -m 320",EncodeFlags.NoHeader | EncodeFlags.Pause | EncodeFlags.Queue,  filename);
			Dlog.v("encoder", encoder);
			Dlog.v("lasterror", Bass.LastError);


			if (active) {
				ManagedBass.Enc.BassEnc.EncodeSetPaused(encoder, false);
			}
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
		/// <summary>
		/// Ends both encoders. Their handles stay as they are until the next Start overwrites them.
		/// </summary>
		public void Stop()
		{

			ManagedBass.Enc.BassEnc.EncodeStop(encoder);
			ManagedBass.Enc.BassEnc.EncodeStop(pcmEncoder);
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
