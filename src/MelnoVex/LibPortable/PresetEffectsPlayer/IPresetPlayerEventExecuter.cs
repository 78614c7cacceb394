using MelnoVex.LibPortable.PresetEffectsPlayer.Events;

namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    /// <summary>
    /// Platform side of the preset player, e.g. the service that plays presets in the background.
    /// </summary>
    public interface IPresetPlayerEventExecuter
    {
        void ExecStartPlayingPreset(StartPlayingPreset e);

        void ExecStopPlayingPreset(StopPlayingPreset e);

        void ExecStopAllPresets(StopAllPresets e);
    }
}
