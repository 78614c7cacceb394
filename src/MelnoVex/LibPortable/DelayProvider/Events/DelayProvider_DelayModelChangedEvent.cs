/*
 * Payload-free event that DelayModel posts to BusProvider after each change.
 */
namespace MelnoVex.LibPortable.DelayProvider.Events
{
    public class DelayProvider_DelayModelChangedEvent
    {
        public DelayProvider_DelayModelChangedEvent()
        {
        }
    }
}
