/*
 * Loops one sample without a gap by preparing two MediaPlayers on the same asset descriptor and
 * chaining them with SetNextMediaPlayer. PlaySample resolves the descriptor, prepares both
 * players, chains player1 to player2 and starts player1. When either player completes, its handler
 * reloads it from the stored afd and chains it after the other, so playback alternates
 * indefinitely. Volume and pan apply to both players alike, and SetLooping changes nothing because
 * the chain repeats on its own.
 */
using System;
using Android.App;
using Android.Content.Res;
using Android.Media;
using Android.Renderscripts;
using MelnoVex.LibPortable.AudioPlayer;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Resource;
using MelnoVex.LibPortable.Services;
using Java.Lang;

namespace MelnoVex.LibDroid.AudioPlayer
{
	public class AudioPlayerLoopNext : IAudioPlayer
	{
		static string TAG = "AudioPlayerLoopNext";

		Type frawType;

		MediaPlayer player1;
		MediaPlayer player2;

		IResourceProvider AFDResourceProvider;
		/// <summary>
		/// Descriptor of the current sample, kept so the completion handlers can reload it for
		/// every pass.
		/// </summary>
		AssetFileDescriptor afd;
		private float pan;

		string fileExtension = "mp3";
		float volume = 1.0f;

		public AudioPlayerLoopNext(Type frawType)
		{
			this.frawType = frawType;
			AFDResourceProvider = ServiceLocator.Resolve<IResourceProvider>();

			player1 = new MediaPlayer ();
			player2 = new MediaPlayer ();

			player1.Completion += Player1_Completion;
			player2.Completion += Player2_Completion;

			TAG = Guid.NewGuid().ToString();
		}

		public IAudioPlayer GetNewInstance()
		{
			return new AudioPlayerLoopNext(frawType);
		}
			
		//Basic play method!
		public void PlaySample(string baseFileNameInResources)
		{
		    Dlog.v(TAG, "PlaySample() Method Start");

			if (AFDResourceProvider == null)
			{
				// Without a provider the name must match a static int field of frawType; the
				// extension is used only on the provider path.
				int resid = (int)frawType.GetField(baseFileNameInResources).GetValue(null);
				Android.Content.Context context = Android.App.Application.Context;
				afd = context.Resources.OpenRawResourceFd (resid);
			}
			else
			{
				Dlog.v ("AfdResourceChecker", AFDResourceProvider);
				afd = AFDResourceProvider.GetAssetFileDescriptionFor(baseFileNameInResources,fileExtension);				
			}

			if (afd == null)
			{
				Dlog.v ("AFD is null", "Going to crash now");
				throw new ArgumentException("MediaPlayer AFD cannot be null");
			}

			// A missing sample throws above, before this stop, so the old loop keeps playing in
			// that case.
			if (this.IsPlaying()) {
				this.Stop ();
			}

			player1.Reset ();
			player1.SetDataSource (this.afd.FileDescriptor, this.afd.StartOffset, this.afd.DeclaredLength);
			player1.Prepare ();

			player2.Reset ();
			player2.SetDataSource (this.afd.FileDescriptor, this.afd.StartOffset, this.afd.DeclaredLength);
			player2.Prepare ();
			// The next player must already be prepared when it is chained, which is why both
			// Prepare calls come first; unlike AudioPlayerDroid, exceptions here reach the caller.
			player1.SetNextMediaPlayer (player2);

			Dlog.v ("AudioPlayerLoopNext", "player1.Start();");
			player1.Start ();
			Dlog.v (TAG, "PlaySample() Method End");
		}

		/// <summary>
		/// Runs once player2 has taken over: player1 is reset, reloaded and prepared, then set as
		/// player2's successor. If the reload fails, it is logged and the chaining still runs.
		/// </summary>
		void Player1_Completion (object sender, EventArgs e)
		{		
			Dlog.v (TAG, "Player1_Complete!");
			player1.Reset ();

			try
			{
				player1.SetDataSource (this.afd.FileDescriptor, this.afd.StartOffset, this.afd.DeclaredLength);
				player1.Prepare ();
				Dlog.v (TAG, "Loop!");
			}
			catch (IllegalStateException ex)
			{ 
				Dlog.e("player1 complete", "Unable to stop mediaPlayer" + ex.Message);
			}
			catch (Java.Lang.Exception ex)
			{ 
				Dlog.e("player1 complete", "mediaPlayer.stop() failed" + ex.Message);
			}

			player2.SetNextMediaPlayer (player1);
		}

		/// <summary>
		/// Mirror of Player1_Completion: it reloads player2 and chains it after player1.
		/// </summary>
		void Player2_Completion (object sender, EventArgs e)
		{			
			Dlog.v (TAG, "Player2_Complete!");
			player2.Reset ();

			try
			{
				player2.SetDataSource (this.afd.FileDescriptor, this.afd.StartOffset, this.afd.DeclaredLength);
				player2.Prepare ();
			}
			catch (Java.Lang.IllegalStateException ex)
			{ 
				Dlog.e("player2 complete", "Unable to stop mediaPlayer" + ex.Message);
			}
			catch (Java.Lang.Exception ex)
			{ 
				Dlog.e("player2 complete", "mediaPlayer.stop() failed" + ex.Message);
			}

			player1.SetNextMediaPlayer (player2);
		}

		//isPlaying check
		public bool IsPlaying()
		{
			return player1.IsPlaying || player2.IsPlaying;
		}

		/// <summary>
		/// Returns the running player's position, checking player1 first, so the value drops back
		/// near 0 at each loop boundary; returns 0 when neither player is playing.
		/// </summary>
		public int GetProgressInMs()
		{
			if(player1.IsPlaying)
			{
				return player1.CurrentPosition;
			}

			if(player2.IsPlaying)
			{
				return player2.CurrentPosition;
			}

			return 0;
		}

		//Stop player!
		public void Stop()
		{
			Dlog.v (TAG, "Stop() Method Start");
			// Both stops share one try, so an exception while stopping player1 skips player2.
			try 
			{
				if ( null != player1 && player1.IsPlaying)
				{
					Dlog.v (TAG, "Stop Player 1");
					player1.Stop ();
				}

				if ( null != player2 && player2.IsPlaying)
				{
					Dlog.v (TAG, "Stop Player 2");
					player2.Stop ();
				}

			} 
			catch (IllegalStateException ex)
			{ 
				Dlog.e(TAG, "Unable to stop mediaPlayer" + ex.Message);
			}
			catch (Java.Lang.Exception ex)
			{ 
				Dlog.e(TAG, "mediaPlayer.stop() failed" + ex.Message);
			}

			Dlog.v (TAG, "Stop() Method End");
		}

		public void StopAndRelease()
		{
			// After Release neither player can be used again; use GetNewInstance to get a playable
			// instance.
			try
			{
				if ( null != player1 && player1.IsPlaying)
				{
					player1.Stop ();
				}
				if (null != player1)
				{
					player1.Release ();
				}

				if ( null != player2 && player2.IsPlaying)
				{
					player2.Stop ();
				}
				if (null != player2)
				{
					player2.Release ();
				}

			}
			catch (IllegalStateException ex)
			{ 
				Dlog.e(TAG, "Unable to stop mediaPlayer" + ex.Message);
			}
			catch (Java.Lang.Exception ex)
			{ 
				Dlog.e(TAG, "mediaPlayer.stop() failed" + ex.Message);
			}
		}

		public void SetPlayerVolume(float volume)
		{
			this.volume = volume;
			this.player1.SetVolume (volume, volume);
			this.player2.SetVolume (volume, volume);
			// ApplyPanning overrides these SetVolume calls with the per-channel values.
			ApplyPanning();
		}

		public float GetPlayerVolume()
		{
			return this.volume;
		}

		public void SetLooping(bool state)
		{
			//noop
		}

		public void SetExtensionType(string type)
		{
			this.fileExtension = type;
		}
	
		public void SetPanning(float pan)
		{
			this.pan = pan;
			ApplyPanning();
		}

		/// <summary>
		/// Same pan law as AudioPlayerDroid: the channel opposite the pan is scaled by 1 - |pan|,
		/// e.g. volume 1.0 with pan 0.3 gives left 0.7, right 1.0.
		/// </summary>
		private void ApplyPanning()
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

			if(player1!= null)
			{
				player1.SetVolume (lNormVol, rNormVol);
			}

			if (player2 != null)
			{
				player2.SetVolume (lNormVol, rNormVol);
			}
		}
	}
}
