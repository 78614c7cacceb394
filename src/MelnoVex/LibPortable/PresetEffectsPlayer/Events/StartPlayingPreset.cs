/*
 * Bus message carrying a preset ID that can still be reassigned after construction.
 */
namespace MelnoVex.LibPortable.PresetEffectsPlayer.Events
{
    public class StartPlayingPreset
    {
        public string PresetID { get; set; }

        public StartPlayingPreset(string PresetID)
        {
            this.PresetID = PresetID;
        }
    }
}
