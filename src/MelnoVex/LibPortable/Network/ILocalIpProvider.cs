namespace MelnoVex.LibPortable.Network
{
    /// <summary>
    /// Platform service giving this device's IPv4 address on the local network, e.g.
    /// "192.168.1.50".
    /// </summary>
    public interface ILocalIpProvider
    {
        string GetLocalIP();
    }
}
