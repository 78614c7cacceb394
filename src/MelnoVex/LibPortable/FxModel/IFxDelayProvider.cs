namespace MelnoVex.LibPortable.FxModel
{
    /// <summary>
    /// Marks a settings model that sets the pause between auto-played effects.
    /// </summary>
    public interface IFxDelayProvider
    {
    }
}
