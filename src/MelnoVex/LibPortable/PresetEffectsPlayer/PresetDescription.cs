/*
 * A plain holder for a preset's display texts, image names and ID, with every field starting as an
 * empty string.
 */
namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    public class PresetDescription
    {
        public string Title = "", 
                      SubTitle = "", 
                      Description = "", 
                      IconName = "", 
                      ImageName = "", 
                      BlurImageName = "", 
                      PresetID = "";

        public PresetDescription()
        {
        }
    }
}
