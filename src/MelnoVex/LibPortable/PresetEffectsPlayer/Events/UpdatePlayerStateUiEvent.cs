/*
 * Carries no data; only its type conveys meaning to a subscriber.
 */
namespace MelnoVex.LibPortable.PresetEffectsPlayer.Events
{
    public class UpdatePlayerStateUiEvent
    {

        public UpdatePlayerStateUiEvent()
        {
        }
    }
}
