using MelnoVex.LibPortable.Redbus.Events;

namespace MelnoVex.LibPortable.PresetEffectsPlayer.Events
{
    /// <summary>
    /// The volume of the custom volume control with this identifier changed.
    /// </summary>
    public class CustomVolumeControlChanged : EventBase
    {
        public string Identifier { get; private set; }

        public CustomVolumeControlChanged(string identifier)
        {
            Identifier = identifier;
        }
    }
}
