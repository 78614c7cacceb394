/*
 * Holds one player's tuning values: brightness and volume multipliers plus two delay ranges
 * blended by a position. Constructor arguments become the defaults. The working copy starts as a
 * clone of them, and Load may then overwrite it from stored preferences. Only the setters for
 * DelayPosition, VolumeForegroundMult and VolumeMuted post PresetSettingsModelChangedEvent on the
 * bus, and ResetToDefaults posts both kinds. Save and Load touch storage only when saveToPrefs is
 * true.
 */
using MelnoVex.LibPortable.EventBus;
using MelnoVex.LibPortable.GenericModel;
using MelnoVex.LibPortable.PresetEffectsPlayer.Events;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.FxModel;

namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    public class PresetSettings : ModelBase, IFxDelayProvider
    {
        private static bool volumeMuted = false; //static so it is same for all players
        private bool saveToPrefs = false;

        /// <summary>
        /// Numbers instances for their base name. The base call reads it before the increment, so
        /// the first instance gets "prefs_0", the next "prefs_1", and so on.
        /// </summary>
        public static int prefsCount = 0;


        public PresetSettings(float briForegroundMult, float briBackgroundMult, float volForegroundMult,
            float volBackgroundMult, float delayMinMin, float delayMinMax, float delayMaxMin,
            float delayMaxMax, float occurrancePosition, bool saveToPrefs = false ) : base("prefs_" + prefsCount, false)
        {
            prefsCount++;
            defaults = new PresetSettingsData();
            defaults.brightnessForegroundMult = briForegroundMult;
            defaults.brightnessBackgroundMult = briBackgroundMult;
            defaults.volumeForegroundMult = volForegroundMult;
            defaults.volumeBackgroundMult = volBackgroundMult;

            defaults.delayMinMin = delayMinMin;
            defaults.delayMinMax = delayMinMax;
            defaults.delayMaxMin = delayMaxMin;
            defaults.delayMaxMax = delayMaxMax;
            defaults.delayPosition = occurrancePosition;

            // Cloning keeps edits to settings from reaching defaults, so ResetToDefaults can
            // restore the original values.
            settings = defaults.Clone();
            this.saveToPrefs = saveToPrefs;

            // saveToPrefs is assigned just above so Load sees it. Without that order, Load would
            // always find false and stored values would be ignored.
            Load();
        }




        /// <summary>
        /// Replaces all values with a fresh clone of the defaults, posts both change events so
        /// listeners reread delay and volume, then persists the values if saving is enabled.
        /// </summary>
        public void ResetToDefaults()
        {
            Dlog.s(">>>A1");
            settings = defaults.Clone();
            Dlog.s(">>>A2");
            BusProvider.Instance.Post(new PresetSettingsModelChangedEvent(PresetSettingsModelChangedEvent.DELAYPOSITION));
            BusProvider.Instance.Post(new PresetSettingsModelChangedEvent(PresetSettingsModelChangedEvent.VOLUMEFOREGROUNDMULT));

            Dlog.s(">>>A4");
            Save();
            Dlog.s(">>>A40");

        }



        /// <summary>
        /// Each value is read under its field name, with the matching default passed as the
        /// fallback for getFloat.
        /// </summary>
        public override void Load()
        {
            if (saveToPrefs)
            {
                settings.brightnessForegroundMult = Prefs.getFloat("brightnessForegroundMult", defaults.brightnessForegroundMult);
                settings.brightnessBackgroundMult = Prefs.getFloat("brightnessBackgroundMult", defaults.brightnessBackgroundMult);
                settings.volumeForegroundMult = Prefs.getFloat("volumeForegroundMult", defaults.volumeForegroundMult);
                settings.volumeBackgroundMult = Prefs.getFloat("volumeBackgroundMult", defaults.volumeBackgroundMult);
                settings.delayMinMin = Prefs.getFloat("delayMinMin", defaults.delayMinMin);
                settings.delayMinMax = Prefs.getFloat("delayMinMax", defaults.delayMinMax);
                settings.delayMaxMin = Prefs.getFloat("delayMaxMin", defaults.delayMaxMin);
                settings.delayMaxMax = Prefs.getFloat("delayMaxMax", defaults.delayMaxMax);
                settings.delayPosition = Prefs.getFloat("delayPosition", defaults.delayPosition);
            }
        }

        /// <summary>
        /// All nine values are written under the same keys Load reads, and commit runs once after
        /// the last put.
        /// </summary>
        public override void Save()
        {
            if (saveToPrefs)
            {
                Editor.putFloat("brightnessForegroundMult", settings.brightnessForegroundMult);
                Editor.putFloat("brightnessBackgroundMult", settings.brightnessBackgroundMult);
                Editor.putFloat("volumeForegroundMult", settings.volumeForegroundMult);
                Editor.putFloat("volumeBackgroundMult", settings.volumeBackgroundMult);
                Editor.putFloat("delayMinMin", settings.delayMinMin);
                Editor.putFloat("delayMinMax", settings.delayMinMax);
                Editor.putFloat("delayMaxMin", settings.delayMaxMin);
                Editor.putFloat("delayMaxMax", settings.delayMaxMax);
                Editor.putFloat("delayPosition", settings.delayPosition);
                Editor.commit();
            }
        }

        /// <summary>
        /// Linear blend between delayMinMin and delayMinMax. Example: 1 and 3 with DelayPosition
        /// 0.5 give 1 + 2 × 0.5 = 2. Position 0 yields delayMinMin and 1 yields delayMinMax;
        /// nothing clamps positions outside 0..1.
        /// </summary>
        public float GetDelayMin()
        {
            return settings.delayMinMin + (settings.delayMinMax - settings.delayMinMin) * DelayPosition;
        }

        /// <summary>
        /// Same blend for the upper bound. Example: delayMaxMin 4 and delayMaxMax 8 at position
        /// 0.25 give 4 + 4 × 0.25 = 5.
        /// </summary>
        public float GetDelayMax()
        {
            return settings.delayMaxMin + (settings.delayMaxMax - settings.delayMaxMin) * DelayPosition;
        }




        private PresetSettingsData settings;
        private PresetSettingsData defaults;


        /// <summary>
        /// Changing it moves both GetDelayMin and GetDelayMax, so the setter posts DELAYPOSITION.
        /// </summary>
        public float DelayPosition
        {
            get { return settings.delayPosition; }
            set
            {
                settings.delayPosition = value;
                BusProvider.Instance.Post(new PresetSettingsModelChangedEvent(PresetSettingsModelChangedEvent.DELAYPOSITION));
            }
        }

        /// <summary>
        /// Unlike DelayPosition, this setter posts no event, and no setter calls Save.
        /// </summary>
        public float BrightnessForegroundMult {
            get {return settings.brightnessForegroundMult; }
            set {settings.brightnessForegroundMult = value; }
        }

        public float BrightnessBackgroundMult
        {
            get { return settings.brightnessBackgroundMult; }
            set { settings.brightnessBackgroundMult = value; }
        }

        public float VolumeForegroundMult
        {
            get { return settings.volumeForegroundMult; }
            set
            {
                settings.volumeForegroundMult = value;
                BusProvider.Instance.Post(new PresetSettingsModelChangedEvent(PresetSettingsModelChangedEvent.VOLUMEFOREGROUNDMULT));
            }
        }

        public float VolumeBackgroundMult
        {
            get { return settings.volumeBackgroundMult; }
            set { settings.volumeBackgroundMult = value; }
        }

        /// <summary>
        /// Backed by the static field, so a change made through any instance is seen by all. It
        /// posts the VOLUMEFOREGROUNDMULT event, so listeners for foreground volume also hear of
        /// mute changes.
        /// </summary>
        public bool VolumeMuted
        {
            get { return volumeMuted; }
            set { volumeMuted = value;
                BusProvider.Instance.Post(new PresetSettingsModelChangedEvent(PresetSettingsModelChangedEvent.VOLUMEFOREGROUNDMULT));
            }
        }
    }
}
