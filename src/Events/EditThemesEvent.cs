using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Asks for the colour editor with the user theme UniqueID of the list Origin.
    /// </summary>
    public class EditThemesEvent : EventBase
    {
        public EditThemesEvent(string origin, int uniqueID)
        {
            Origin = origin;
            UniqueID = uniqueID;
        }

        public string Origin { get; }

        public int UniqueID { get; }
    }
}
