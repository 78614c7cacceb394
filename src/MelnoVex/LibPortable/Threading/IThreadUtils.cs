namespace MelnoVex.LibPortable.Threading
{
    /// <summary>
    /// Platform service that logs which thread the caller runs on.
    /// </summary>
    public interface IThreadUtils
    {
        void DebugCurrentThread(string FROM_TAG);
    }
}
