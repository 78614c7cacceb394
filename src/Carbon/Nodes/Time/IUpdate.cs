namespace Carbon.Nodes.Time
{
    /// <summary>
    /// A plain per-frame callback that a NodeTickerLoop runs between EarlyUpdate and Update.
    /// </summary>
    public interface IUpdate
    {
        NodeTickerLoop ParentTickerLoop { get; set; }

        void Update();
    }
}
