/*
 * Plays one audio resource at a time through a single Android MediaPlayer. The resource comes from
 * an IResourceProvider resolved from the ServiceLocator or, when none is registered, from a static
 * int field of frawType opened as a raw resource. Volume, pan and looping are stored in fields and
 * re-applied on each PlaySample, so they can be set before or during playback.
 */
using System;
using Android.App;
using Android.Content.Res;
using Android.Media;
using MelnoVex.LibPortable.AudioPlayer;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Resource;
using MelnoVex.LibPortable.Services;

namespace MelnoVex.LibDroid.AudioPlayer
{
	public class AudioPlayerDroid : IAudioPlayer
	{
		/// <summary>
		/// Type whose public static int fields hold raw resource ids named after samples; it is
		/// read by reflection only when no resource provider was resolved.
		/// </summary>
		Type frawType;
		MediaPlayer mediaPlayer;
		AssetFileDescriptor afd;
		static string TAG = "AudioPlayerAndroid";
		private string fileExtension = "mp3";
		private float volume = 1.0f;
		IResourceProvider AFDResourceProvider;
		private float pan;
		private bool loopState = false;
		/// <summary>
		/// Position last seen to change and the clock time in ms when it changed; PlaySample resets
		/// both, and GetProgressInMs interpolates from them.
		/// </summary>
		private int lastProgress = 0;
		private long lastProgressClockTime = 0;

		public AudioPlayerDroid(Type frawType)
		{	
			AFDResourceProvider = ServiceLocator.Resolve<IResourceProvider>();
			mediaPlayer = new MediaPlayer ();
			this.frawType = frawType;
		}

		public IAudioPlayer GetNewInstance()
		{
			return new AudioPlayerDroid(frawType);
		}

		public void SetPlayerVolume(float volume)
		{
			this.volume = volume;
			mediaPlayer.SetVolume (volume, volume);
			// ApplyPanning calls SetVolume again, so the final per-channel volumes come from the
			// pan, not from the line above.
			ApplyPanning();
		}

		public float GetPlayerVolume()
		{
			return this.volume;
		}

		/// <summary>
		/// CurrentPosition updates coarsely, so while it is unchanged the wall-clock time since it
		/// last changed is added. Example: position 1200 held for 35 ms gives 1235. This only
		/// happens while the player is playing.
		/// </summary>
		public int GetProgressInMs()
		{
			int currentMs = mediaPlayer.CurrentPosition;
			if (currentMs == 0)
			{
				return currentMs;
			}

			if (currentMs == lastProgress && mediaPlayer.IsPlaying)
			{
				// update
				var y = (int)((long)currentMs + (getCurrentMS () - lastProgressClockTime));
				return y;
			}
			else
			{
				// The position moved or the player is paused, so the new position and the current
				// time become the interpolation baseline.
				lastProgress = currentMs;
				lastProgressClockTime = getCurrentMS ();

				return currentMs;
			}

		}

		long getCurrentMS()
		{
			// A tick is 100 ns, so dividing by TicksPerMillisecond (10,000) gives milliseconds;
			// only differences of this value are used.
			return DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

		}

		public bool IsPlaying()
		{
			return mediaPlayer.IsPlaying;
		}

		public void PlaySample(string baseFileNameInResources)
		{
			try
			{
				if ( null != mediaPlayer && mediaPlayer.IsPlaying)
				{
					mediaPlayer.Stop ();
				}
			}
			catch (Java.Lang.IllegalArgumentException e)
			{
				Dlog.v ("!!!MediaPlayer stop before play:", e.Message);
			}

			if (AFDResourceProvider == null)
			{
				// Without a provider the sample name must match a static int field of frawType,
				// and the file extension is not used on this path.
				int resid = (int)frawType.GetField(baseFileNameInResources).GetValue(null);
				Android.Content.Context context = Android.App.Application.Context;
				afd = context.Resources.OpenRawResourceFd (resid);
			}
			else
			{
				Dlog.v ("AfdResourceChecker", AFDResourceProvider);
				afd = AFDResourceProvider.GetAssetFileDescriptionFor(baseFileNameInResources,fileExtension);				
			}

			// This throws after any current playback has already been stopped.
			if (afd == null)
			{
				Dlog.v ("AFD is null", "Going to crash now");
				throw new ArgumentException("MediaPlayer AFD cannot be null");
			}

			try 
			{
				// Reset returns the player to the Idle state that SetDataSource requires, and
				// Prepare loads synchronously before Start.
				mediaPlayer.Reset();
				mediaPlayer.SetDataSource(afd.FileDescriptor, afd.StartOffset, afd.DeclaredLength);
				mediaPlayer.Prepare();	
				mediaPlayer.SetVolume(volume,volume);
				ApplyPanning();
				mediaPlayer.Looping = loopState;

				mediaPlayer.Start();
				lastProgress = 0;
				lastProgressClockTime = getCurrentMS ();
			} 
			catch (Java.Lang.IllegalArgumentException e)
			{
				Dlog.v(TAG,  "Unable to play audio queue do to exception: " + e.Message);
			}
			catch (Java.Lang.IllegalStateException e)
			{
				Dlog.v(TAG,  "Unable to play audio queue do to exception: " + e.Message);
			}
			catch (Java.IO.IOException e)
			{
				Dlog.v(TAG,  "Unable to play audio queue do to exception: " + e.Message);
			}
		}

		public void Stop()
		{
			try 
			{
				if ( null != mediaPlayer && mediaPlayer.IsPlaying)
				{
					mediaPlayer.Stop ();
				}

			} 
			catch (Java.Lang.IllegalStateException e)
			{ 
				Dlog.e(TAG, "Unable to stop mediaPlayer" + e.Message);
			}
			catch (Java.Lang.Exception e)
			{ 
				Dlog.e(TAG, "mediaPlayer.stop() failed" + e.Message);
			}
		}

		public void StopAndRelease()
		{
			try
			{
				if ( null != mediaPlayer && mediaPlayer.IsPlaying)
				{
					mediaPlayer.Stop ();
				}
				if (null != mediaPlayer)
				{
					mediaPlayer.Release ();
				}

			}
			catch (Java.Lang.IllegalStateException e)
			{ 
				Dlog.e(TAG, "Unable to stop mediaPlayer" + e.Message);
			}
			catch (Java.Lang.Exception e)
			{ 
				Dlog.e(TAG, "mediaPlayer.stop() failed" + e.Message);
			}
		}

		public void SetLooping(bool state)
		{
			loopState = state;
			// When not playing, the flag is only stored and takes effect on the next PlaySample.
			if (null != mediaPlayer && mediaPlayer.IsPlaying)
			{
				mediaPlayer.Looping = loopState;
			}
		}

		public void SetExtensionType(string type)
		{
			fileExtension = type;
		}
			
		public void SetPanning(float pan)
		{
			this.pan = pan;
			ApplyPanning();
		}

		/// <summary>
		/// Scales one channel by the pan and keeps the other at full volume; e.g. volume 0.8 with
		/// pan -0.25 gives left 0.8, right 0.75 × 0.8 = 0.6, and pan 0.5 gives left 0.4, right 0.8.
		/// </summary>
		private void ApplyPanning()
		{
			if (mediaPlayer != null)
			{				
				float lNormVol = volume;
				float rNormVol = volume;

				if (pan < 0)
				{
					//sound to the left
					rNormVol = (1f + pan) * rNormVol;
				}
				if (pan > 0)
				{
					//sound to the right
					lNormVol = (1f - pan) * lNormVol;
				}
				mediaPlayer.SetVolume(lNormVol, rNormVol);
			}			
		}

		public double GetSampleLengthInSeconds()
		{
		    if(mediaPlayer == null)
		    {
                return 0;
		    }

		    // Duration is in milliseconds, so 2500 gives 2.5.
		    return ((double)mediaPlayer.Duration)/1000.0;
		}
	
	    public double GetProgressInSeconds()
	    {
	        return GetProgressInMs()/1000.0;
	    }
	}
}
