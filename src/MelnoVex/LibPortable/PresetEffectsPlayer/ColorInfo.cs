/*
 * Holds a default set of four hex color strings, for primary, secondary, icon and background, as
 * public fields.
 */
namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    public class ColorInfo
    {
        public string PrimaryColor = "#ff00ff"; //Purple
        public string SecondaryColor = "#ebebf7"; //Pale Purple
        public string IconColor = "#fdbf30"; //Yellow
        public string BackgroundColor = "#00ffff"; //Cyan
    }
}
