using MelnoVex.LibPortable.LightCommands.Data;

namespace Carbon.Nodes.Nodes.Effects.Data
{
    /// <summary>
    /// One effect of a pool: a sound file, the light keys that go with it (inline in fxFileData,
    /// or in the text file FxFilePath), the range its start volume and pan are drawn from, and its
    /// weight for random picks.
    /// </summary>
    public class FxPoolItem
    {
        public string ResourceName { get; set; } = "";
        public float VolumeStartMin { get; set; } = 1;
        public float VolumeStartMax { get; set; } = 1;
        public float PanStartMin { get; set; }
        public float PanStartMax { get; set; }
        public int Weight { get; set; } = 1;
        public string FilePath { get; set; } = "";
        public string FxFilePath { get; set; } = "";
        public FxFileData fxFileData { get; set; } = new FxFileData();
    }
}
