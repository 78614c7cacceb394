namespace MelnoVex.LibPortable.MoodPlayerModel
{
    /// <summary>
    /// The mood settings of MoodModel. Hue runs 0-65535, brightness and saturation 0-255; the
    /// positions index the mood screen's choices.
    /// </summary>
    public class MoodModelData
    {
        public bool shakeActive;
        public int brightness = 168;
        public int saturation = 255;
        public int hueMinValue = 0;
        public int hueMaxValue = 65535;
        public int themeID = -5000;
        public int sameColorPosition = 2;
        public int stepSecondsPosition = 3;
        public int transition_mode;
        public float speed = 1f;
    }
}
