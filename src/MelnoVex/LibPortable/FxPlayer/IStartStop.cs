namespace MelnoVex.LibPortable.FxPlayer
{
    /// <summary>
    /// Marks an auto player that is started and stopped as a whole.
    /// </summary>
    public interface IStartStop
    {
    }
}
