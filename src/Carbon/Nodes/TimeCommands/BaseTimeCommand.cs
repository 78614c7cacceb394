using MelnoVex.LibPortable.Redbus.Events;

namespace Carbon.Nodes.TimeCommands
{
    /// <summary>
    /// A command on a NodeTimeLine, run once each pass when the timeline reaches TimeInMs.
    /// </summary>
    public class BaseTimeCommand : EventBase
    {
        public long TimeInMs { get; set; }

        public virtual void Execute()
        {
        }
    }
}
