namespace MelnoVex.LibPortable.Bridge.Events
{
    /// <summary>
    /// Asks BridgeConnect to pair with the bridge at Ip.
    /// </summary>
    public class ConnectToIP
    {
        public string Ip { get; private set; }

        public ConnectToIP(string ip)
        {
            Ip = ip;
        }
    }
}
