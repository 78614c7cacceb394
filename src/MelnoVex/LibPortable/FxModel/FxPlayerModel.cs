/*
 * Holds the effect player's user settings and keeps them in preferences under fixed key names.
 * Load reads each key with the field's current value as the default, so a missing key keeps the
 * initializer value; Save writes all five values and commits them. The two Subscribe handlers take
 * a new brightness or mood volume from a bus event and save at once, while the speed divider and
 * both delays change only through Load.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.FxModel.Events;
using MelnoVex.LibPortable.GenericModel;

namespace MelnoVex.LibPortable.FxModel
{
    /// <summary>
    /// The user's effect player settings, kept in preferences: brightness multiplier, speed
    /// divider, the pause between auto-played effects in seconds and the mood volume.
    /// </summary>
    public class FxPlayerModel : ModelBase, IFxPlayerModel
    {
        private float brightnessMultiplier = 1f;
        private float speedDivider = 1f;
        private float delayMin = 2.5f;
        private float delayMax = 4f;

        public float VolumeMood { get; private set; } = 0.7f;

        public FxPlayerModel(string prefsName = "FxPlayerModel") : base(prefsName, true)
        {
        }

        public override void Load()
        {
            brightnessMultiplier = Prefs.getFloat("brightnessMultiplier", brightnessMultiplier);
            speedDivider = Prefs.getFloat("speedDivider", speedDivider);
            delayMin = Prefs.getFloat("delayMin", delayMin);
            delayMax = Prefs.getFloat("delayMax", delayMax);
            VolumeMood = Prefs.getFloat("volumeMood", VolumeMood);
        }

        /// <summary>
        /// The key names here must match those in Load, or saved values are never read back.
        /// </summary>
        public override void Save()
        {
            Dlog.v("Save", "FxPlayerModel");
            Editor.putFloat("brightnessMultiplier", brightnessMultiplier);
            Editor.putFloat("speedDivider", speedDivider);
            Editor.putFloat("delayMin", delayMin);
            Editor.putFloat("delayMax", delayMax);
            Editor.putFloat("volumeMood", VolumeMood);
            Editor.commit();
        }

        public float GetBrightnessMultiplier()
        {
            return brightnessMultiplier;
        }

        public float GetSpeedDivider()
        {
            return speedDivider;
        }

        public float GetDelayMin()
        {
            return delayMin;
        }

        public float GetDelayMax()
        {
            return delayMax;
        }

        /// <summary>
        /// Runs when BusProvider posts this event to a registered instance, on the poster's thread.
        /// Save then rewrites all five keys, not just this one.
        /// </summary>
        [Subscribe]
        public void OnEvent(UserChangedBrightnessMultiplier e)
        {
            brightnessMultiplier = e.BrightnessMultiplier;
            Save();
        }

        [Subscribe]
        public void OnEvent(UserChangedMoodVolume e)
        {
            VolumeMood = e.Volume;
            Save();
        }
    }
}
