namespace MelnoVex.LibPortable.AudioLevelProviders
{
    /// <summary>
    /// A source of the current sound level, e.g. the microphone's, in dB (0 is loudest).
    /// </summary>
    public interface IProvideLevels
    {
        float GetCurrentLevel();
    }
}
