/*
 * Event that carries a UI style string, with DARK and LIGHT as the two named values a sender can
 * pass.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
   public class SwitchDiscoUIStyle : EventBase
   {
        public SwitchDiscoUIStyle(string style)
        {
            Style = style;
        }

        public string Style { get; }

        public static string DARK = "DARK";
        public static string LIGHT = "LIGHT";
    }


}
