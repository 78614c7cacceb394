/*
 * Payload-free event for a change to the strobe black-light input.
 */
namespace MelnoVex.LibPortable.DiscoPlayerModel.Events
{
    public class StrobeUseBlackLightInputChanged
    {
        public StrobeUseBlackLightInputChanged()
        {
        }
    }
}
