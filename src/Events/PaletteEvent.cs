/*
 * Carries one text code that says how the palette changed. The five static fields are the codes
 * this class defines, and the constructor does not check its argument against them.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// The edited palette changed; Action tells how.
    /// </summary>
    public class PaletteEvent : EventBase
    {
        public static readonly string ADDEDITEM = "ADDEDITEM";
        public static readonly string REMOVEDITEM = "REMOVEDITEM";
        public static readonly string MOVEDITEM = "MOVEDITEM";
        public static readonly string COLORCHANGED = "COLORCHANGED";
        public static readonly string ADDEDCOMPLETEARRAY = "ADDEDCOMPLETEARRAY";

        public PaletteEvent(string action)
        {
            Action = action;
        }

        /// <summary>
        /// Set once in the constructor and read-only afterwards.
        /// </summary>
        public string Action { get; }
    }
}
