/*
 * Payload-free event that flips the disco model's auto-disco flag each time.
 */
namespace MelnoVex.LibPortable.DiscoPlayerModel.Events
{
    public class AutoDiscoActiveInputEvent { public AutoDiscoActiveInputEvent() { } }

}
