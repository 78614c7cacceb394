namespace MelnoVex.LibPortable.PresetEffectsPlayer.Data
{
    /// <summary>
    /// The effect an auto player plays next; an empty FxID means there is none.
    /// </summary>
    public class NextFxToPlay
    {
        public string FxID = "";
        public float PlayVolume = 1f;
        public float Pan;
        public bool LinkToVolumeControl;
        public string VolumeControlID = "";
    }
}
