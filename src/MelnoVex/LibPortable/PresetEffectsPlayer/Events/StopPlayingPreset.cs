/*
 * Bus message carrying a preset ID that can still be reassigned after construction.
 */
namespace MelnoVex.LibPortable.PresetEffectsPlayer.Events
{
    public class StopPlayingPreset
    {
        public string PresetID { get; set; }

        public StopPlayingPreset(string PresetID)
        {
            this.PresetID = PresetID;
        }
    }
}
