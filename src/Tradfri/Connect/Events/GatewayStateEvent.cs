namespace Tradfri.Connect.Events
{
    using MelnoVex.LibPortable.Redbus.Events;

    /// <summary>
    /// Gateway state event.
    /// </summary>
    public class GatewayStateEvent : EventBase
    {
        /// <summary>
        /// Gets or sets the current state.
        /// </summary>
        /// <value>The current state.</value>
        public State CurrentState { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Tradfri.Connect.Events.GatewayStateEvent"/> class.
        /// </summary>
        /// <param name="currentState">Current state.</param>
        public GatewayStateEvent(State currentState)
        {
            // The numbers are fixed explicitly, so a new state should take a new number rather
            // than reuse or renumber an existing one.
            this.CurrentState = currentState;
        }

        /// <summary>
        /// State.
        /// </summary>
        public enum State
        {
            /// <summary>
            /// No wifi connection.
            /// </summary>
            NoWifi = 0,

            /// <summary>
            /// Checking gateway IP.
            /// </summary>
            CheckingGatewayIP = 1,

            /// <summary>
            /// Could not connect to previous IP.
            /// </summary>
            CouldNotConnectToPreviousIP = 2,

            /// <summary>
            /// Start loading devices.
            /// </summary>
            StartLoadingDevices = 3,

            /// <summary>
            /// device count zero.
            /// </summary>
            DeviceCountZero = 4,

            /// <summary>
            /// When loading devices successful &amp; connected to gateway.
            /// </summary>
            Connected = 5,

            /// <summary>
            /// Start scanning for gateways.
            /// </summary>
            StartScanningForGateways = 6,

            /// <summary>
            /// Start shortscan.
            /// </summary>
            StartShortScan =7,

            /// <summary>
            /// Start medium scan.
            /// </summary>
            StartMediumScan =8,

            /// <summary>
            /// Start long scan.
            /// </summary>
            StartLongScan = 9,

            /// <summary>
            /// Finished scanning for gateways.
            /// </summary>
            FinishedScanningForGateways =10,

            /// <summary>
            /// Ip list updated.
            /// </summary>
            IpListUpdated = 11,

            /// <summary>
            /// Showing the QR reader view.
            /// </summary>
            ShowQrReader = 12,

            /// <summary>
            /// Qr code detected &amp; IP and secret code set.
            /// </summary>
            QRDetectedAndSet = 13,

            /// <summary>
            /// qR reader error.
            /// </summary>
            QRReaderError = 14,

            /// <summary>
            /// Could not create psk.
            /// </summary>
            CouldNotCreatePSK = 15
        }
    }
}
