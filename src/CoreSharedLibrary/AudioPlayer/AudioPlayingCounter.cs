namespace CoreSharedLibrary.AudioPlayer
{
    /// <summary>
    /// Counts the clips that the players have running, shared by all players.
    /// </summary>
    public static class AudioPlayingCounter
    {
        public static int SamplesPlayingCount;
    }
}
