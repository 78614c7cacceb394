/*
 * Audio graph node that owns a BassMixer and exposes its stream handle as Mixer. Other audio nodes
 * here feed Solution.MainMixerNode.Mixer to their encoders. The stream volume is always fader
 * volume times master volume. Switching Active starts or stops the stream, with a fade when
 * FadeTime is above zero. Update moves the fader by fadeSteps until it reaches 0 or 1, and the end
 * of a fade-out calls Stop.
 */
namespace Nodes.Nodes.Audio
{
	using System;
	using Carbon.Nodes;
	using Carbon.Nodes.Attributes;
	using Carbon.Nodes.Base;
	using Carbon.Nodes.Time;
	using MelnoVex.LibPortable.Debug;
	using Carbon.Nodes.Utils;
	using Nodes.Data;
	using ManagedBass;
	using MelnoVex.LibPortable.VectorMath;

	using CoreSharedLibraryv2.AudioPlayer;
	
	public class NodeMixerSolution:BaseNode,ITick
	{
		public bool enableSurround = false;

		private float masterVolume = 1;
		[PropIn]
		public float MasterVolume
		{
			get
			{
				return masterVolume;
			}
			set
			{
				masterVolume = value.Clamp(0,1);
				updateVolume();

			}
		}

		[PropEditor]
		public bool EnableSurround
		{
			get
			{
				return enableSurround;
			}
			// MusicSurround is passed as the mask too, so only that bit is set or cleared.
			set
			{
				enableSurround = value;
				if (enableSurround)
				{
					ManagedBass.Bass.ChannelFlags(mixer.MixerStream, BassFlags.MusicSurround, BassFlags.MusicSurround);
					Console.WriteLine(Bass.LastError);

					Console.WriteLine(Bass.LastError);
				} else
				{
					Bass.ChannelFlags(mixer.MixerStream, BassFlags.Default, BassFlags.MusicSurround);


				}
			}

		}

		private float faderVolume = 1;
		[PropEditor]
		public float FaderVolume
		{
			get
			{
				return faderVolume;
			}
			set
			{
				faderVolume = value.Clamp(0, 1);
				Bass.ChannelSetAttribute(mixer.MixerStream, ChannelAttribute.Volume, faderVolume * masterVolume);

			}
		}

		private void updateVolume()
		{
			if (mixer != null)
			{
				// Handles 0 and -1 count as no stream, so a volume set before the mixer exists is
				// only stored.
				if (mixer.MixerStream != 0 && mixer.MixerStream != -1)
				{
					Bass.ChannelSetAttribute(mixer.MixerStream, ChannelAttribute.Volume, faderVolume * masterVolume);

				}
			}
		}

		[PropOut]
		public int Mixer
		{
			get
			{

				return mixer.MixerStream;
			}
		}


		public NodeTickerLoop ParentTickerLoop { get; set; }
		/// <summary>
		/// Fader change per Update while fading, set to 1 / FrameRate / fadeTime. For example,
		/// FrameRate 50 and FadeTime 2 give 0.01, so a full fade takes 100 Updates.
		/// </summary>
		float fadeSteps = 0.1f;

		private int fadeTime = 0;
		bool fadingIn = false;
		bool fadingOut = false;
		bool stopAfterFadeOut = false;
		[PropIn]
		public int FadeTime {
			get{
				return fadeTime;
			}
			set{
				fadeTime = value;
			}

		}

		private BassMixer mixer = new BassMixer(false);
		private bool active = true;
		[PropIn]
		public bool Active
		{
			get{
				return active;
			}
			// Acts only on a real change. Turning on cancels any running fade, then restarts the
			// stream and fades in when FadeTime is set. Turning off fades out without stopping the
			// solution, or stops at once.
			set{
				if (active != value)
				{

					if (value == true)
					{
						ResetFadingSystem();

						Start();
						if (fadeTime > 0)
						{
							FadeIn();
						}

					}
					if (value == false)
					{
						if (fadeTime > 0)
						{
							FadeOut();
						}
						else
						{
							Stop();
						}

					}
					active = value;
				}

			}
		}


        #region NodeLogic
        public NodeMixerSolution ()
        {
			
			Dlog.v("NodeMixerSolution contructor", Bass.LastError);
        }
        #region BassMixer
		#endregion


		public BassMixer BassMixer
		{
			get
			{
				return mixer;
			}
		}

        public override void Activate ()
        {

			Dlog.v("NodeMixerSolution activate 1", Bass.LastError);
			mixer = new BassMixer(logicSafe:false);
			Dlog.v("NodeMixerSolution activate 2", Bass.LastError);
        }
		/// <summary>
		/// Only interrupts a running fade: it clears all fade flags and stops the mixer.
		/// </summary>
		public void ResetFadingSystem()
		{
			if (mixer != null)
			{
				if (fadingIn || fadingOut)
				{
					fadingIn = false;
					fadingOut = false;
					stopAfterFadeOut = false;
					mixer.Stop();
				}
			}
		}

		/// <summary>
		/// Starts from silence unless a fade-out is running, in which case the fade reverses from
		/// the current volume. Needs ParentTickerLoop set and FadeTime above zero.
		/// </summary>
		public void FadeIn()
		{
			stopAfterFadeOut = false;
			if (!fadingOut) {
				FaderVolume = 0;

			}
			fadingOut = false;
			fadingIn = true;
			fadeSteps = (float)1 / ParentTickerLoop.FrameRate / fadeTime;
		}

		/// <summary>
		/// With stopSolution true, the Stop reached at the end of the fade also frees the mixer and
		/// stops the whole solution.
		/// </summary>
		public void FadeOut(bool stopSolution=false)
		{

			Dlog.s("FADEOUT");
			if (!fadingIn)
			{
				FaderVolume = 1;

			}
			fadingIn = false;
			fadeSteps = (float)1 / ParentTickerLoop.FrameRate / fadeTime;
			fadingOut = true;
			stopAfterFadeOut = stopSolution;
		}
		public void Start()
		{

			Dlog.v("NodeMixerSolution start 1", Bass.LastError);
			// The mixer is stopped before ChannelPlay, and a failed play is logged with
			// Bass.LastError.
			Bass.ChannelStop(mixer.MixerStream);
			Dlog.v("Mixer","Start");
			bool resStart = ManagedBass.Bass.ChannelPlay(mixer.MixerStream,false);
			Dlog.v("mixer",mixer.MixerStream);
			Dlog.v("play mixer",resStart);
			if (!resStart)
			{
				Dlog.v("Error", ManagedBass.Bass.LastError);
			}
			Dlog.v("NodeMixerSolution start 2", ManagedBass.Bass.LastError);

		}
		public void Stop()
		{
			Dlog.v("Mixer", "Stop");
			Dlog.v("NodeMixerSolution Stop 1", ManagedBass.Bass.LastError);
			bool state = Bass.ChannelStop(mixer.MixerStream);
			Dlog.v("NodeMixerSolution Stop 2", ManagedBass.Bass.LastError);
			if (stopAfterFadeOut == true)
			{
				stopAfterFadeOut = false;
				mixer.FreeMixer();
				Solution.Stop(false);

			}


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

        /// <summary>
        /// FadeIn and FadeOut each clear the other flag, so at most one fade runs at a time. The
        /// volume is clamped at 1 or 0, and reaching 0 calls Stop before the final volume is
        /// applied.
        /// </summary>
        public void Update()
        {
			if (fadingIn)
			{
				float vol = faderVolume + fadeSteps;
				if (vol >= 1)
				{
					vol = 1;
					fadingIn = false;
				}
				FaderVolume = vol;
			}
			if (fadingOut)
			{
				float vol = faderVolume - fadeSteps;
				Dlog.v("Fadeout", vol);
				if (vol <= 0)
				{
					vol = 0;
					fadingOut = false;
					Stop();
				}
				FaderVolume = vol;
			}
        }

        public void LateUpdate()
        {
        }

        public void OnDetach()
        {
        }
        #endregion

    }
}
