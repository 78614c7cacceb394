/*
 * Bus message carrying the ID of a preset; the ID is fixed at construction.
 */
namespace MelnoVex.LibPortable.PresetEffectsPlayer.Events
{
    public class PresetStartedPlaying
    {
        public string PresetID { get; }

        public PresetStartedPlaying(string PresetID)
        {
            this.PresetID = PresetID;
        }
    }
}
