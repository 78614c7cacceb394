/*
 * Prepared callback for a VideoView. Once the player is ready, it pauses and rewinds to the start,
 * stores the MediaPlayer, then runs the optional action.
 */
using Android.Media;
using Android.Widget;
using System;

namespace MelnoVex.LibDroid.Video
{
	public class VideoOnPrepared:Java.Lang.Object, MediaPlayer.IOnPreparedListener
	{
		VideoView videoView;
		Action onPreparedAction;

		public MediaPlayer MediaPlayer;

		public VideoOnPrepared( VideoView videoView, Action onPreparedAction )
		{
			this.videoView = videoView;
			this.onPreparedAction = onPreparedAction; 
		}

		public void OnPrepared(MediaPlayer mp)
		{
			videoView.Pause();
			videoView.SeekTo(0);

			// Stored before the action runs, so the action can already read MediaPlayer.
			this.MediaPlayer = mp;

			if (onPreparedAction != null) {
				onPreparedAction ();
			}

		}
	}
}
