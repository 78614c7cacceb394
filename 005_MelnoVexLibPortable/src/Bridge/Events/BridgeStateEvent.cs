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
            BridgeNotFound
        }

        public State CurrentState { get; private set; }

        public BridgeStateEvent(State state)
        {
            CurrentState = state;
        }
    }
}
