using Carbon.Nodes.Nodes.AppControls.Events;

namespace Carbon.Nodes.Nodes.Interfaces
{
    /// <summary>
    /// A node that puts its user settings back to their defaults when ResetUserPrefs is published.
    /// </summary>
    public interface IResetUserPrefs
    {
        void ResetUserPrefsNow(ResetUserPrefs e);
    }
}
