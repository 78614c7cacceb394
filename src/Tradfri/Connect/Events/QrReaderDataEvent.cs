namespace Tradfri.Connect.Events
{
    using MelnoVex.LibPortable.Redbus.Events;

    /// <summary>
    /// Qr reader data event.
    /// </summary>
    public class QrReaderDataEvent : EventBase
    {
        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>The code.</value>
        public string Code { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Tradfri.Connect.Events.QrReaderDataEvent"/> class.
        /// </summary>
        /// <param name="code">Code.</param>
        public QrReaderDataEvent(string code)
        {
            // The scanned code is kept exactly as read, with no parsing or checks.
            Code = code;
        }
    }
}
