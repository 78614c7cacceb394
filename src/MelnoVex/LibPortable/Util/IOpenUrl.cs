namespace MelnoVex.LibPortable.Util
{
    /// <summary>
    /// Platform service that shows a web page to the user.
    /// </summary>
    public interface IOpenUrl
    {
        void Open(string url);
    }
}
