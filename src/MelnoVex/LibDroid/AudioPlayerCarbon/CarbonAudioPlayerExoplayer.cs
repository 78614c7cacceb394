/*
 * Implements IAudioPlayerCarbon on ExoPlayer and plays files from the asset folder by their full
 * name, including the extension. PlaySample stops the current playback and builds an extractor
 * source for the asset. It wraps that source in a looping source whose repeat count depends on the
 * loop flag at that moment. Length and position are read from the player and converted from
 * milliseconds to seconds. Volume and the playing flag are fields that PlaySample, SetPlayerVolume
 * and Stop keep up to date.
 */
using System;
using MelnoVex.LibPortable.AudioPlayerCarbon;
using MelnoVex.LibDroid.AudioPlayer;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Source.Chunk;
using Com.Google.Android.Exoplayer2.Upstream;
using Com.Google.Android.Exoplayer2.Upstream.Cache;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Util;

using Android.Net;
using MelnoVex.LibPortable.Debug;



using Object = Java.Lang.Object;
using File = Java.IO.File;


using System.IO;

namespace MelnoVex.LibDroid.AudioPlayerCarbon
{
	public class CarbonAudioPlayerExoplayer : IAudioPlayerCarbon
	{
		float pan;
		float volume = 1.0f;
		bool loopState = true;
		bool playing = false;
		static string TAG = "AudioPlayerExoplayerFileLoop";

		SimpleExoPlayer mediaPlayer;

		public CarbonAudioPlayerExoplayer()
		{
			// One player per instance, reused by every PlaySample call.
			mediaPlayer = Com.Google.Android.Exoplayer2.ExoPlayerFactory.NewSimpleInstance(Android.App.Application.Context, new DefaultTrackSelector(), new DefaultLoadControl());

		}

		public IAudioPlayerCarbon GetNewInstance()
		{
			return new CarbonAudioPlayerExoplayer();
		}


		public float GetPlayerVolume()
		{
			return volume;
		}

		public int GetProgressInMs()
		{
			return (int)mediaPlayer.CurrentPosition;

		}

		public bool IsPlaying()
		{
			return playing;
		}

		public void PlaySample(string completeFileName)
		{
			// Set before the source is built, so it stays true when loading fails.
			playing = true;

			try
			{
				if (mediaPlayer != null && playing == true)
					mediaPlayer.Stop();
			}
			catch (Exception ex)
			{
				Dlog.v("!!!Exception Exo stop before play:", ex.Message);
			}

		
			try
			{
				Android.Net.Uri mad = Android.Net.Uri.Parse(@"asset:///" + completeFileName);
				Dlog.v(@">> uri", mad);
				ExtractorMediaSource dsf = new ExtractorMediaSource(mad, new DefaultDataSourceFactory(Android.App.Application.Context, "com.google.android.exoplayer2"), new DefaultExtractorsFactory(), null, null);
				// With looping on, the sample repeats int.MaxValue times, which is effectively
				// endless. With looping off, the count of 1 plays it once.
				LoopingMediaSource loopingSource = new LoopingMediaSource(dsf, loopState == true ? int.MaxValue : 1);
				// PlayWhenReady is set before Prepare so that playback starts once buffering
				// completes.
				mediaPlayer.PlayWhenReady = true;
				mediaPlayer.Prepare(loopingSource);
				mediaPlayer.Volume = volume;

				Dlog.v("Exoplayer ASSET=> PlaySample", "PLAYING!");
			}
			catch (Exception ex)
			{
				// Errors are logged and not rethrown.
				Dlog.v("Exoplayer PlaySample", "Fail!±!");
				Dlog.v("Exoplayer PlaySample", ex.Message);
			}

		}		
	

		public void SetLooping(bool state)
		{
			// Takes effect at the next PlaySample, because the repeat count is fixed when the
			// source is built.
			loopState = state;
		}

		public void SetPanning(float pan)
		{
			this.pan = pan;

			this.ApplyPanning();
		}

		public void SetPlayerVolume(float volume)
		{
			// Kept even when the player is null and applied again on every PlaySample.
			this.volume = volume;


			if (mediaPlayer != null)
				mediaPlayer.Volume = volume;

			this.ApplyPanning();
		}

		void ApplyPanning()
		{
		}
		public void Stop()
		{
			try
			{
				if (mediaPlayer != null)
					mediaPlayer.Stop();

				// Cleared only if stopping the player did not throw.
				playing = false;
			}
			catch (Exception)
			{
				Dlog.v("exoplayer", "Stop failed!");
			}

		}

		public void StopAndRelease()
		{
			// Stop runs first, which clears the playing flag before the release.
			Stop();
			if (mediaPlayer != null)
				mediaPlayer.Release();
		}

		public Action OnComplete
		{
			get;
			set;
		}

		public double GetSampleLengthInSeconds()
		{
			// Converts milliseconds to seconds, so 2500 becomes 2.5. ExoPlayer reports
			// C.TIME_UNSET, a negative value, while the duration is still unknown, and that value
			// passes through this division.
			return (double) mediaPlayer.Duration / 1000.0;
		}

		public float GetNormalizedLevels()
		{
			return 0;
		}

		public double GetProgressInSeconds()
		{
			// For example, a position of 1500 ms gives 1.5 seconds.
			return (double) mediaPlayer.CurrentPosition / 1000.0;
		}

		public bool IsLoopingActive()
		{
			return loopState;
		}

		public void Pause()
		{

		}

		public void SetProgressInMs(long progressInMs)
		{
			
		}
	}

}
