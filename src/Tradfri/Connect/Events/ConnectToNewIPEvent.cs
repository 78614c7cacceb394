namespace Tradfri.Connect.Events
{
    using MelnoVex.LibPortable.Redbus.Events;

    /// <summary>
    /// Connect to new IP event.
    /// </summary>
    public class ConnectToNewIPEvent : EventBase
    {
        /// <summary>
        /// Gets the IP.
        /// </summary>
        /// <value>The IP.</value>
        public string Ip { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Tradfri.Connect.Events.ConnectToNewIPEvent"/> class.
        /// </summary>
        /// <param name="ip">Ip.</param>
        public ConnectToNewIPEvent(string ip)
        {
            // The address is passed on unchecked; null or an empty string is accepted.
            Ip = ip;
        }
    }
}
