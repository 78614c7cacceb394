namespace MelnoVex.LibPortable.Bridge.Events
{
    /// <summary>
    /// Posted by BridgeConnect at each step of finding and connecting a bridge.
    /// </summary>
    public class BridgeStateEvent
    {
        public enum State
        {
            NoWifi,
            ConnectToStoredBridge,
            AuthenticationRequired,
            AuthenticationFailed,
            BridgeConnected,
            BridgeConnectError,
            BridgeNotFound,
            // The names the connect screen and AppCore read, each the state BridgeConnect posts
            // for it.
            INIT = AuthenticationRequired,
            DEVICE_NOT_PREREGISTERED = AuthenticationFailed,
            AUTHENTICATED = BridgeConnected,
            CONNECT_ERROR = BridgeConnectError,
            BRIDGE_NOT_FOUND = BridgeNotFound,
            WIFI_NOT_ENABLED = NoWifi,
            LOADED = BridgeConnected
        }

        public State CurrentState { get; private set; }

        public BridgeStateEvent(State state)
        {
            CurrentState = state;
        }
    }
}
