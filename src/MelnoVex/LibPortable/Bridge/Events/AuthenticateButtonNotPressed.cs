namespace MelnoVex.LibPortable.Bridge.Events
{
    /// <summary>
    /// Posted once a second while pairing waits for the link button; iterationPass counts the
    /// seconds waited.
    /// </summary>
    public class AuthenticateButtonNotPressed
    {
        public int iterationPass { get; private set; }

        public AuthenticateButtonNotPressed(int iterationPass)
        {
            this.iterationPass = iterationPass;
        }
    }
}
