/*
 * Creates audio players: NewGapplessMediaPlayer picks an implementation from the LoopPlayerType
 * given to the constructor, and NewMediaPlayer always builds AudioPlayerDroid. frawType is passed
 * only to the AudioPlayerLoopNext and AudioPlayerDroid constructors.
 */
using System;
using MelnoVex.LibPortable.AudioPlayer;
using MelnoVex.LibPortable.PresetEffectsPlayer;
using MelnoVex.LibPortable.Services;

namespace MelnoVex.LibDroid.AudioPlayer
{
	public class AudioPlayerFactory : IAudioPlayerFactory
	{
		Type frawType;
		LoopPlayerType LoopingPlayerType;

		/// <summary>
		/// When no type is given, gapless players play from the asset folder.
		/// </summary>
		public AudioPlayerFactory(Type frawType, LoopPlayerType UseExoPlayer = LoopPlayerType.ExoPlayerFromAssetFolder)
		{
			this.frawType = frawType;
			LoopingPlayerType = UseExoPlayer;
		}

		public IAudioPlayer NewGapplessMediaPlayer()
		{
			// DualMediaPlayer, and any other value, falls through to AudioPlayerLoopNext.
			if (LoopingPlayerType == LoopPlayerType.ExoPlayerCachedFile)
				return new AudioPlayerExoplayerFileLoop();
			else
				if (LoopingPlayerType == LoopPlayerType.ExoPlayerFromAssetFolder)
					return new AudioPlayerExoplayerAssetLoop();
				else
					return new AudioPlayerLoopNext(frawType);
		}

		public IAudioPlayer NewMediaPlayer()
		{
			return new AudioPlayerDroid(frawType);
		}


		public enum LoopPlayerType
		{
			ExoPlayerFromAssetFolder,
			ExoPlayerCachedFile,
			DualMediaPlayer
		}


	}
}
