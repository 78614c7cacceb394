/*
 * Payload-free event for a change to the strobe random or linear input.
 */
namespace MelnoVex.LibPortable.DiscoPlayerModel.Events
{
    public class StrobeRandomLinearInputChanged
    {
        public StrobeRandomLinearInputChanged()
        {
        }
    }
}
