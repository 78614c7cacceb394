namespace MelnoVex.LibPortable.FxPlayer
{
    /// <summary>
    /// Marks a player or loop that runs in the background until cancelled.
    /// </summary>
    public interface IActive
    {
    }
}
