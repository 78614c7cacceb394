namespace Carbon.Nodes.Interfaces
{
    /// <summary>
    /// A node that has to rebuild its state once it has been created or loaded.
    /// </summary>
    public interface INeedInitOnCreation
    {
        void Init();
    }
}
