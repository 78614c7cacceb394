namespace Carbon.Nodes.Time
{
    /// <summary>
    /// A node that a NodeTickerLoop runs: Start once, then EarlyUpdate, Update and LateUpdate each
    /// frame, and Stop when the loop ends.
    /// </summary>
    public interface ITick
    {
        string Name { get; }
        NodeTickerLoop ParentTickerLoop { get; set; }

        void OnAttach();
        void OnDetach();
        void Start();
        void Stop();
        void EarlyUpdate();
        void Update();
        void LateUpdate();
    }
}
