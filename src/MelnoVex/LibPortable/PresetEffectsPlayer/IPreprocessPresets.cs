namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    /// <summary>
    /// Platform service that keeps the presets' sound files ready on disk.
    /// </summary>
    public interface IPreprocessPresets
    {
        /// <summary>
        /// The full path of the prepared file, e.g. for "rain.mp3".
        /// </summary>
        string GetFilePath(string fileName);
    }
}
