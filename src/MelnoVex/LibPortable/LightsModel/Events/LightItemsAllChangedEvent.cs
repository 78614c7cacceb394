/*
 * Empty class with no fields; an instance carries only its type.
 */
namespace MelnoVex.LibPortable.LightsModel.Events
{
    public class LightItemsAllChangedEvent
    {
        public LightItemsAllChangedEvent()
        {
        }
    }
}
