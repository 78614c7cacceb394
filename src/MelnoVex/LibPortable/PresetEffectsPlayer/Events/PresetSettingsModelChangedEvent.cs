/*
 * Bus event that PresetSettings posts when a setting changes. Property holds DELAYPOSITION or
 * VOLUMEFOREGROUNDMULT to tell which value changed.
 */
namespace MelnoVex.LibPortable.PresetEffectsPlayer.Events
{
    public class PresetSettingsModelChangedEvent
    {

        public static readonly string DELAYPOSITION = "DELAYPOSITION";
        public static readonly string VOLUMEFOREGROUNDMULT = "VOLUMEFOREGROUNDMULT";
        public string Property {get;set;}

        public PresetSettingsModelChangedEvent(string Property)
        {
            this.Property = Property;
        }

    }
}
