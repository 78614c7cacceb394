namespace MelnoVex.LibPortable.PaletteTools
{
    /// <summary>
    /// Platform source of colour palettes (e.g. from the screen); each requested palette arrives
    /// as a PaletteReadyEvent.
    /// </summary>
    public interface IPaletteProvider
    {
        void StartProviding();

        void StopProviding();

        void RequestNewPalette();
    }
}
