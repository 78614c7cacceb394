namespace Carbon.Nodes.Nodes.Interfaces
{
    /// <summary>
    /// Hands out a new random value on every read of Random.
    /// </summary>
    public interface IRndProvider
    {
        float Random { get; }
    }
}
