namespace Carbon.Nodes.Interfaces
{
    /// <summary>
    /// A link from a property of node A to a property of node B; OneWayLink implements it.
    /// </summary>
    public interface INodeConnection
    {
        INode NodeA { get; }
        INode NodeB { get; }
        string PropertyNameA { get; }
        string PropertyNameB { get; }
        bool AisCustomProperty { get; }
        bool BisCustomProperty { get; }
        string GroupGuid { get; set; }
        bool Enabled { get; set; }

        void ValueChanged();
        void DisconnectAndDestroy();
        void Destroy();
    }
}
