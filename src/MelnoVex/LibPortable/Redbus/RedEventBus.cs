namespace MelnoVex.LibPortable.Redbus
{
    /// <summary>
    /// The process-wide bus that the app's parts share.
    /// </summary>
    public class RedEventBus : EventBus
    {
        public static RedEventBus Instance { get; } = new RedEventBus();
    }
}
