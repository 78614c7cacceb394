/*
 * Keeps six boolean app settings in a SettingsModelData object. It reads them from a preference
 * store during construction and writes them back on Save. The store's name is the constructor
 * prefix plus "Prefs", and the store and editor are resolved lazily, then cached. Each property
 * locks on the instance, and every setter posts a SettingsModelChangedEvent, even when the value
 * is unchanged. AutoStartDisco and AutoStartMood are mutually exclusive: turning one on turns the
 * other off, while turning one off leaves the other as it is.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.SharedPreferences;
using MelnoVex.LibPortable.EventBus;
using HueDisco.AppCorePortable.Models.Events;


namespace HueDisco.AppCorePortable.Models
{


    public class SettingsModel
    {

        public readonly string SETTINGS_PREFERENCES;
        private SharedPreferencesInterface mSharedPreferences;
        private SharedPreferencesInterface_Editor mSharedPreferencesEditor;

        /// <summary>
        /// The first access resolves PrefsSectionInterface via ServiceLocator. Because the
        /// constructor calls Load, that happens during construction.
        /// </summary>
        private SharedPreferencesInterface SharedPreferences
        {
            get
            {
                if (this.mSharedPreferences == null)
                {
                    this.mSharedPreferences = ServiceLocator.Resolve<PrefsSectionInterface>()
                        .getSharedPreferences(SETTINGS_PREFERENCES, 0);
                }
                return this.mSharedPreferences;
            }
        }

        private SharedPreferencesInterface_Editor Editor
        {
            get
            {
                if (this.mSharedPreferencesEditor == null)
                {
                    this.mSharedPreferencesEditor = this.SharedPreferences.edit();
                }
                return this.mSharedPreferencesEditor;
            }
        }

        private SettingsModelData data = new SettingsModelData();

        public SettingsModel(string PrefsPrefix)
        {
            // Must be set before Load, which opens the store by this name; "HueDiscoSettings"
            // becomes "HueDiscoSettingsPrefs".
            SETTINGS_PREFERENCES = PrefsPrefix + "Prefs";
            this.Load();
        }
        /// <summary>
        /// Keys missing from the store give false for the two auto-start flags and true for the
        /// other four, matching SettingsModelData's initial values. Load assigns the fields
        /// directly, so it posts no change event.
        /// </summary>
        public virtual void Load()
        {
            this.data.autoStartDisco = this.SharedPreferences.getBoolean("autoStartDisco", false);
            this.data.autoStartMood = this.SharedPreferences.getBoolean("autoStartMood", false);
            this.data.fastStrobe = this.SharedPreferences.getBoolean("fastStrobe", true);
            this.data.changeMoodOnShake = this.SharedPreferences.getBoolean("changeMoodOnShake", true);
            this.data.autoAdjustSensitivity = this.SharedPreferences.getBoolean("autoAdjustSensitivity", true);
            this.data.autoStartDiscoAfterBPMStrobe = this.SharedPreferences.getBoolean("autoStartDiscoAfterBPMStrobe", true);
            this.debug("load:");
        }

        /// <summary>
        /// All six keys go to the cached editor before a single commit, so values set only in
        /// memory reach storage only on Save.
        /// </summary>
        public virtual void Save()
        {
            Dlog.v("Save", "SettingsModel");
            Editor.putBoolean("autoStartDisco", this.data.autoStartDisco);
            Editor.putBoolean("autoStartMood", this.data.autoStartMood);
            Editor.putBoolean("fastStrobe", this.data.fastStrobe);
            Editor.putBoolean("changeMoodOnShake", this.data.changeMoodOnShake);
            Editor.putBoolean("autoAdjustSensitivity", this.data.autoAdjustSensitivity);
            Editor.putBoolean("autoStartDiscoAfterBPMStrobe", this.data.autoStartDiscoAfterBPMStrobe);
            Editor.commit();
        }

        /**
         * Mutually exclusive with autoStartMood
         */
        public virtual bool AutoStartDisco
        {
            get
            {
                lock (this)
                {
                    return this.data.autoStartDisco;
                }
            }
            set
            {
                lock (this)
                {
                    this.data.autoStartDisco = value;
                    // Example: with autoStartMood true, setting AutoStartDisco to true clears
                    // autoStartMood; setting it to false leaves autoStartMood true.
                    if (this.data.autoStartDisco == true)
                    {
                        this.data.autoStartMood = false;
                    }
                    Dlog.v("model.autoStartDisco", "Posting event!!");
                    // The event is posted while the lock is held, so if the bus delivers
                    // synchronously, subscribers run inside it.
                    BusProvider.Instance.Post(new SettingsModelChangedEvent());
                }
            }
        }

        /**
         * Mutually exclusive with autoStartDisco
         */
        public virtual bool AutoStartMood
        {
            get
            {
                lock (this)
                {
                    return this.data.autoStartMood;
                }
            }
            set
            {
                lock (this)
                {
                    this.data.autoStartMood = value;
                    if (this.data.autoStartMood == true)
                    {
                        this.data.autoStartDisco = false;
                    }
                    BusProvider.Instance.Post(new SettingsModelChangedEvent());
                }
            }
        }



        public virtual bool FastStrobe
        {
            get
            {
                lock (this)
                {
                    return this.data.fastStrobe;
                }
            }
            set
            {
                lock (this)
                {
                    this.data.fastStrobe = value;
                    BusProvider.Instance.Post(new SettingsModelChangedEvent());
                }
            }
        }

        public virtual bool AutoAdjustSensitivity
        {
            get
            {
                lock (this)
                {
                    return this.data.autoAdjustSensitivity;
                }
            }
            set
            {
                lock (this)
                {
                    this.data.autoAdjustSensitivity = value;
                    BusProvider.Instance.Post(new SettingsModelChangedEvent());
                }
            }
        }

        public virtual bool ChangeMoodOnShake
        {
            get
            {
                lock (this)
                {
                    return this.data.changeMoodOnShake;
                }
            }
            set
            {
                lock (this)
                {
                    this.data.changeMoodOnShake = value;
                    BusProvider.Instance.Post(new SettingsModelChangedEvent());
                }
            }
        }

        public virtual void debug(string prefix)
        {
            Dlog.v("SetttingsModel.data:", prefix + ":" + this.data.ToString());
        }

        /// <summary>
        /// Clears the store through a new editor, then Load puts the defaults back into memory
        /// without posting an event.
        /// </summary>
        public virtual void deletePrefs()
        {
            this.SharedPreferences.edit().clear().commit();
            this.Load();
        }

        public virtual bool AutoStartDiscoAfterBPMStrobe
        {
            get
            {
                lock (this)
                {
                    return this.data.autoStartDiscoAfterBPMStrobe;
                }
            }
            set
            {
                lock (this)
                {
                    this.data.autoStartDiscoAfterBPMStrobe = value;
                    BusProvider.Instance.Post(new SettingsModelChangedEvent());
                }
            }
        }

    }

}
