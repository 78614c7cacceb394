using MelnoVex.LibPortable.Redbus;

namespace Carbon.Nodes.TimeCommands
{
    /// <summary>
    /// Asks the effects player whose GuidID is NodeGUID to play effect number Index of its pool.
    /// Running the command publishes it on the bus, where the players listen for it.
    /// </summary>
    public class SingleShotIndexCommand : BaseTimeCommand
    {
        public string NodeGUID { get; set; } = "";
        public int Index { get; set; }

        public override void Execute()
        {
            RedEventBus.Instance.Publish(this);
        }
    }
}
