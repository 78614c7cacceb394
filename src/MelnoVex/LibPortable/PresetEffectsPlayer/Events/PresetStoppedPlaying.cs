/*
 * Bus message carrying the ID of a preset; the ID is fixed at construction.
 */
namespace MelnoVex.LibPortable.PresetEffectsPlayer.Events
{
    public class PresetStoppedPlaying
    {
        public string PresetID { get; }

        public PresetStoppedPlaying(string PresetID)
        {
            this.PresetID = PresetID;
        }
    }
}
