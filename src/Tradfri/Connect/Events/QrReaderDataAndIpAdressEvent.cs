namespace Tradfri.Connect.Events
{
    using MelnoVex.LibPortable.Redbus.Events;
    /// <summary>
    /// Qr reader data and ip adress event.
    /// </summary>
    public class QrReaderDataAndIpAdressEvent : EventBase
    {
        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>The code.</value>
        public string Code { get; }

        /// <summary>
        /// Gets the ip.
        /// </summary>
        /// <value>The ip.</value>
        public string Ip { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Tradfri.Connect.Events.QrReaderDataAndIpAdressEvent"/> class.
        /// </summary>
        /// <param name="code">Code.</param>
        /// <param name="ip">Ip.</param>
        public QrReaderDataAndIpAdressEvent(string code, string ip)
        {
            // The code and the IP are kept exactly as given, with no checks on either value.
            Code = code;
            Ip = ip;
        }
    }
}
