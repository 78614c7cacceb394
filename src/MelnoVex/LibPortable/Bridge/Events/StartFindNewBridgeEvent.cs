namespace MelnoVex.LibPortable.Bridge.Events
{
    /// <summary>
    /// Asks BridgeConnect to search for bridges with the chosen locators.
    /// </summary>
    public class StartFindNewBridgeEvent
    {
        public bool UseHttp { get; set; } = true;
        public bool UseSsdp { get; set; } = true;
        public bool UseIpScan { get; set; } = true;
    }
}
