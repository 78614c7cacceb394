namespace Carbon.Nodes.Interfaces
{
    /// <summary>
    /// The kinds of connection between nodes.
    /// </summary>
    public enum ConnectionTypeEnum
    {
        OneWayLink
    }
}
