/*
 * Rotates effect playback over a fixed set of FxPlayerSound instances, each with its own audio
 * player, so a new effect can start while earlier ones still sound. Start picks the next player in
 * turn, lets only that one send light requests and forwards the effect to it. Players report the
 * start and stop of effects with keys, and the pool keeps a running count of them, posting it on
 * the event bus after each change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelnoVex.LibPortable;
using MelnoVex.LibPortable.Bridge;
using MelnoVex.LibPortable.Bridge.Models;
using MelnoVex.LibPortable.AudioPlayer;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.FxModel;
using MelnoVex.LibPortable.LightsModel;
using MelnoVex.LibPortable.FxPlayer.Events;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.Debug;

namespace MelnoVex.LibPortable.FxPlayer
{
    public class FxPlayerSoundPool
    {

		List<FxPlayerSound> fxPlayers = new List<FxPlayerSound>();
        private FxPlayerSound currentPlayer;
        private int lastUsedIndex = -1;
        private int currentlyPlayingCount = 0;

        public FxPlayerSoundPool( int poolSize,
                                  Dictionary<string, FxData> dict,
		 	                      LightsModelGeneric lightsModel,
									string fxListsFileType = "mp3")
        {
            // A size of 0 or 1 is only logged; construction goes on with that many players.
            if(poolSize <= 1)
            {
                Dlog.e("FxPlayerSoundPool", "POOL SIZE HAS A MINIMUM OF 2 FxPlayers");
            }
			for (int i = 0; i < poolSize; i++)
			{
                // Each player gets a fresh instance from the resolved audio player, so several can
                // sound at once.
                IAudioPlayer newAudioPlayer = ServiceLocator.Resolve<IAudioPlayer>().GetNewInstance();
                newAudioPlayer.SetExtensionType(fxListsFileType);

                FxPlayerSound tmpPlayer = new FxPlayerSound(dict, lightsModel, newAudioPlayer);
                tmpPlayer.StartedPlaying += AnFxPlayerStarted;
                tmpPlayer.StoppedPlaying += AnFxPlayerStopped;
				fxPlayers.Add(tmpPlayer);
			}
        }

        private void AnFxPlayerStarted()
        {
            currentlyPlayingCount++;
            firePlayingCountEvent();
        }

        private void AnFxPlayerStopped()
        {
            currentlyPlayingCount--;
            // Stop zeroes the count before cancelled players report their own stop, so those later
            // decrements are held at 0.
            if(currentlyPlayingCount < 0)
            {
                currentlyPlayingCount = 0;
            }
            firePlayingCountEvent();
        }

		public async Task Start(string FxID, float startVolume, bool looping = false, float pan = 0)
		{
            currentPlayer = getNextPlayer();

            foreach (var currentFxPlayerEach in fxPlayers)
            {
                // Other players keep playing but stop sending requests, and with ducking on they
                // drop to a third of their start volume at their next due key.
                currentFxPlayerEach.SetPlayHttpState(currentFxPlayerEach.Equals(currentPlayer));
            }

            // Keeps the reused player silent through the pre-roll; the player sets startVolume
            // when the effect begins.
            currentPlayer.SetPlayerVolume(0);

            Dlog.s("*!*!*! Going to play: " + FxID);
            await currentPlayer.Start(FxID, startVolume, looping, pan);
		}

		private FxPlayerSound getNextPlayer()
		{
            if(fxPlayers.Count == 0)
            {
                return null;
            }

			// Round robin from -1, e.g. with 3 players: 0, 1, 2, 0.
			lastUsedIndex++;

			if (lastUsedIndex >= fxPlayers.Count)
			{
				lastUsedIndex = 0;
			}

			return fxPlayers[lastUsedIndex];
		}

        public void SetCurrentPlayerVolume(float volume)
        {
            if(currentPlayer != null)
            {
                currentPlayer.SetPlayerVolume(volume);
            }
        }

		public void AttachBrightnessMethod(Func<float> GetBriFunc)
		{
			foreach (var currentFxPlayerEach in fxPlayers)
			{
	            // Takes effect only while a player has no settings model, which holds for every
	            // player built by this pool.
	            currentFxPlayerEach.BrightnessMultiplierFunc = GetBriFunc;
			}
		}

		public void DetachBrightnessMethods()
		{
			foreach (var currentFxPlayerEach in fxPlayers)
			{
	            currentFxPlayerEach.BrightnessMultiplierFunc = null;
			}
		}

		public void Stop()
		{
			foreach (var currentFxPlayerEach in fxPlayers)
			{
				currentFxPlayerEach.Cancel();
			}
            // Reset and posted at once, without waiting for the cancelled players to finish.
            currentlyPlayingCount = 0;
            firePlayingCountEvent();
		}

        private void firePlayingCountEvent()
        {
            BusProvider.Instance.Post(new FxPlayerSoundPool_PlayingCountChanged(currentlyPlayingCount));
        }
    }
}
