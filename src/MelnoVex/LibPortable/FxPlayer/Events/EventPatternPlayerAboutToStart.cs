/*
 * Defines an empty class with no fields and only a parameterless constructor.
 */
namespace MelnoVex.LibPortable.FxPlayer.Events
{
    public class EventPatternPlayerAboutToStart
    {
        public EventPatternPlayerAboutToStart()
        {
        }
    }
}
