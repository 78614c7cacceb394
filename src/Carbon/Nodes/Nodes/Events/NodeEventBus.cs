/*
 * Builds one EventBus when the node is constructed and exposes that same instance as an output, so
 * every connected node shares it.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using MelnoVex.LibPortable.Redbus;

namespace Carbon.Nodes.Nodes.Events
{
    public class NodeEventBus : BaseNode
    {
        EventBus eventBus;
        public NodeEventBus()
        {
            eventBus = new EventBus();
        }
        [PropOut]
        public EventBus Reference => eventBus;
    }
}
