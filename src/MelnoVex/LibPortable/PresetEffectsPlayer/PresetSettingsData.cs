/*
 * Holds one preset's settings: brightness and volume multipliers that default to 1, and four delay
 * bounds plus a delay position that default to 0.
 */
namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    /// <summary>
    /// The values of one preset's settings; delays are in seconds.
    /// </summary>
    public class PresetSettingsData
    {
        public float brightnessForegroundMult = 1f;
        public float brightnessBackgroundMult = 1f;
        public float volumeForegroundMult = 1f;
        public float volumeBackgroundMult = 1f;
        public float delayMinMin;
        public float delayMinMax;
        public float delayMaxMin;
        public float delayMaxMax;
        public float delayPosition;

        public PresetSettingsData Clone()
        {
            // MemberwiseClone copies each float field by value, so editing the clone leaves the
            // original unchanged.
            return (PresetSettingsData)MemberwiseClone();
        }
    }
}
