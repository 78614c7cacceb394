namespace MelnoVex.LibPortable.PaletteTools.Events
{
    /// <summary>
    /// A new palette is ready.
    /// </summary>
    public class PaletteReadyEvent
    {
        public ColorPalette ColorPalette { get; private set; }

        public PaletteReadyEvent(ColorPalette colorPalette)
        {
            ColorPalette = colorPalette;
        }
    }
}
