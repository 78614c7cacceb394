using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Asks for the colour editor with a new theme. Origin is the theme list's type ("moods",
    /// "disco", …); Mode is "" for an empty theme, or CAMERAIMAGE or PICKIMAGE to start from a
    /// picture's colours.
    /// </summary>
    public class CreateNewThemeEvent : EventBase
    {
        public static readonly string CAMERAIMAGE = "CAMERAIMAGE";
        public static readonly string PICKIMAGE = "PICKIMAGE";

        public CreateNewThemeEvent(string origin, string mode)
        {
            Origin = origin;
            Mode = mode;
        }

        public string Origin { get; }

        public string Mode { get; }
    }
}
