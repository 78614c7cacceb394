namespace MelnoVex.LibPortable.Bridge.Events
{
    /// <summary>
    /// A progress message of the connect flow, for the user.
    /// </summary>
    public class EventConnectFlow
    {
        public string Msg { get; private set; }

        public EventConnectFlow(string msg)
        {
            Msg = msg;
        }
    }
}
