/*
 * Holds the current mood graph, under a lock, and its index, and owns a preference store named
 * from the constructor prefix plus "Prefs". The store and its editor are resolved lazily on first
 * use and then cached. Load only logs the in-memory data, and Save commits the cached editor.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.SharedPreferences;
using MelnoVex.LibPortable.Services;
using Carbon.Nodes.AppRuntime;


namespace HueDisco.AppCorePortable.Models
{
    public class MoodManagerModel
    {

        public readonly string MOOD_PREFERENCES;
        private SharedPreferencesInterface mSharedPreferences;
        private SharedPreferencesInterface_Editor mSharedPreferencesEditor;

        public string CurrentMoodName { get; set; } = "";

        /// <summary>
        /// First access resolves PrefsSectionInterface from ServiceLocator, passing mode 0. Later
        /// calls reuse the same store.
        /// </summary>
        private SharedPreferencesInterface SharedPreferences
        {
            get
            {
                if (this.mSharedPreferences == null)
                {
                    this.mSharedPreferences = ServiceLocator.Resolve<PrefsSectionInterface>()
                        .getSharedPreferences(MOOD_PREFERENCES, 0);
                }
                return this.mSharedPreferences;
            }
        }

        /// <summary>
        /// Cached so that Save commits through the same editor each time.
        /// </summary>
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

        private MoodManagerModelData data = new MoodManagerModelData();

        public MoodManagerModel(string PrefsPrefix)
        {
            // For example, "HueDiscoCarbonMood" becomes "HueDiscoCarbonMoodPrefs". It is set
            // before Load, so an override of Load that opens the store finds the name.
            MOOD_PREFERENCES = PrefsPrefix + "Prefs";
            this.Load();
        }

        public virtual void Load()
        {

            this.debug("load:");
        }

        public virtual void Save()
        {
            Dlog.v("Save", "MoodModel");
            this.Editor.commit();
        }

        /// <summary>
        /// The lock guards only the reference swap; the graph object itself is shared unguarded
        /// once read.
        /// </summary>
        public virtual NodeGraphBase CurrentMoodSolution
        {
            get
            {
                lock (this)
                {
                    return this.data.CurrentMoodSolution;
                }
            }
            set
            {
                lock (this)
                {
                    this.data.CurrentMoodSolution = value;
                }
            }
        }

        /// <summary>
        /// Auto-property with no lock, unlike CurrentMoodSolution.
        /// </summary>
        public int CurrentMoodSolutionIndex {  get; set; }

        public virtual void debug(string prefix)
        {
            Dlog.v("MoodModel.data:", prefix + ":" + this.data.ToString());
        }

        public virtual void deletePrefs()
        {
            // Clears through a fresh editor from edit() rather than the cached one, then runs Load
            // again.
            this.SharedPreferences.edit().clear().commit();
            this.Load();
        }
    }
}
