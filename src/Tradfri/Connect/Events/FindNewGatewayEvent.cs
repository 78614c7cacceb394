namespace Tradfri.Connect.Events
{
    using MelnoVex.LibPortable.Redbus.Events;

    /// <summary>
    /// Find new gateway.
    /// </summary>
    public class FindNewGatewayEvent : EventBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Tradfri.Connect.Events.FindNewGatewayEvent"/> class.
        /// </summary>
        public FindNewGatewayEvent()
        {
        }
    }
}
