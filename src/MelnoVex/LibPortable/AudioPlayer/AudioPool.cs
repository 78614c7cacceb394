using System.Collections.Generic;
using MelnoVex.LibPortable.Services;

namespace MelnoVex.LibPortable.AudioPlayer
{
    /// <summary>
    /// Reuses audio players: GetAudioPlayer hands out a returned one when there is one, else a new
    /// one from the IAudioPlayerFactory service.
    /// </summary>
    public class AudioPool
    {
        public static AudioPool Instance { get; } = new AudioPool();

        private readonly List<IAudioPlayer> allPlayers = new List<IAudioPlayer>();
        private readonly List<IAudioPlayer> freePlayers = new List<IAudioPlayer>();

        public IAudioPlayer GetAudioPlayer()
        {
            lock (allPlayers)
            {
                if (freePlayers.Count > 0)
                {
                    IAudioPlayer player = freePlayers[0];
                    freePlayers.RemoveAt(0);
                    return player;
                }
                IAudioPlayer newPlayer = NewPlayer(ServiceLocator.Resolve<IAudioPlayerFactory>());
                allPlayers.Add(newPlayer);
                return newPlayer;
            }
        }

        public void PutAudioPlayer(IAudioPlayer player)
        {
            lock (allPlayers)
            {
                if (!freePlayers.Contains(player))
                {
                    freePlayers.Add(player);
                }
            }
        }

        /// <summary>
        /// Stops every player this pool made, handed out or not.
        /// </summary>
        public void StopAll()
        {
            lock (allPlayers)
            {
                foreach (IAudioPlayer player in allPlayers)
                {
                    player.Stop();
                }
            }
        }

        protected virtual IAudioPlayer NewPlayer(IAudioPlayerFactory factory)
        {
            return factory.NewMediaPlayer();
        }
    }
}
