namespace MelnoVex.LibPortable.FxPlayer
{
    /// <summary>
    /// Marks a player of effects (FxData) by id.
    /// </summary>
    public interface IFxPlayer
    {
    }
}
