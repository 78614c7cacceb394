namespace MelnoVex.LibPortable.Bridge.Events
{
    /// <summary>
    /// Asks BridgeConnect to connect to the stored bridge, or to search when none is stored.
    /// IgnoreWifi goes on without a Wifi connection.
    /// </summary>
    public class StartBridgeConnectFlow
    {
        public bool IgnoreWifi { get; set; } = false;
    }
}
