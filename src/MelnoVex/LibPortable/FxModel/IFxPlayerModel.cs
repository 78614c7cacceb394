namespace MelnoVex.LibPortable.FxModel
{
    /// <summary>
    /// The user's effect settings that a player applies to each key.
    /// </summary>
    public interface IFxPlayerModel
    {
        float GetBrightnessMultiplier();

        float GetSpeedDivider();
    }
}
