namespace MelnoVex.LibPortable.HttpCommander
{
    /// <summary>
    /// A sender of light commands over HTTP; HttpCommander is the one the code uses.
    /// </summary>
    public interface HttpCmdInterface
    {
    }
}
