namespace CoreSharedLibraryv2.Audio
{
    /// <summary>
    /// Which BASS API a channel call goes through: the plain channel (Bass) or the channel as a
    /// mixer source (BassMix).
    /// </summary>
    public enum BassTypeEnum
    {
        Bass,
        BassMix
    }
}
