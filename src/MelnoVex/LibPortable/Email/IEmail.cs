namespace MelnoVex.LibPortable.Email
{
    /// <summary>
    /// Platform service that opens a mail to the given addresses for the user to send.
    /// </summary>
    public interface IEmail
    {
        void SendText(string[] addresses, string subject, string body);
    }
}
