/*
 * Gives models a base for saving their state in a named shared-preferences store. Properties
 * marked with the Preference attribute are copied to and from the store by reflection, keyed by
 * property name, and the value's runtime type picks the getter or putter. The store and its editor
 * are created on first use and kept. The constructor registers the model on the event bus and may
 * call the overridable Load, and Destroy removes that registration.
 */
namespace MelnoVex.LibPortable.GenericModel {
    using MelnoVex.LibPortable.Debug;
    using MelnoVex.LibPortable.EventBus;
    using MelnoVex.LibPortable.Services;
    using MelnoVex.LibPortable.SharedPreferences;
    using System;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Marker with no data; only its presence on a property matters.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class Preference : Attribute {
        public Preference() {
        }
    }

    public abstract class ModelBase {
        public readonly String PREFSNAME;

        private SharedPreferencesInterface mSharedPreferences;
        private SharedPreferencesInterface_Editor mSharedPreferencesEditor;

        public SharedPreferencesInterface Prefs {
            get {
                if (mSharedPreferences == null) {
                    // Resolved through the service locator on first access, with PREFSNAME and
                    // mode 0.
                    mSharedPreferences = ServiceLocator.Resolve<PrefsSectionInterface>().getSharedPreferences(PREFSNAME, 0);
                }
                return mSharedPreferences;
            }
        }

        public SharedPreferencesInterface_Editor Editor {
            get {
                if (mSharedPreferencesEditor == null) {
                    // One editor is kept for the model's lifetime, so every put, clear and commit
                    // goes through the same instance.
                    mSharedPreferencesEditor = Prefs.edit();
                }
                return mSharedPreferencesEditor;
            }
        }

        /// <summary>
        /// Load is virtual and runs here, before a derived constructor's body, so an override
        /// cannot rely on fields that body sets. Pass callLoad false to load later.
        /// </summary>
        public ModelBase(String pREFSNAME, bool callLoad = true) {
            Dlog.v("ModelBase", "" + pREFSNAME + ", start");
            this.PREFSNAME = pREFSNAME;
            BusProvider.Instance.Register(this);
            Dlog.v("ModelBase", "Before load called: callLoad="+callLoad);
            if (callLoad) {
                Load();
            }
            Dlog.v("ModelBase", "After load called");
        }

        public virtual void Load() {
            Dlog.v("ModelBase", "Base load Method");
        }

        public void LoadProperties(object data, object defaults) {
            // Passing true also includes Preference attributes inherited from base declarations.
            var props = data.GetType().GetRuntimeProperties().Where((pi => pi.GetCustomAttributes<Preference>(true).Any())).ToList();
            Dlog.v("VOOOOOOR", "prop in props: " + data?.ToString());
            Dlog.v("type", data.GetType().ToString());
            foreach (PropertyInfo pi in props) {
                Dlog.v("prop: ", pi.Name + " -> " + PREFSNAME);
            }
            foreach (var prop in props) {
                Dlog.v("loadprop: ", prop.Name + " -> " + PREFSNAME);
                if (prop.CanRead && prop.CanWrite) {
                    // The current value decides the type. Properties of other types are skipped,
                    // and a null string fails the is string test, so it stays unchanged.
                    var value = prop.GetValue(data, null);
                    Dlog.v("Loading: ", prop.Name + " -> " + PREFSNAME);
                    if (value is float) {
                        // The same property read from defaults is the fallback when the store has
                        // no entry, so defaults must have these properties with the same types.
                        float prop_value = Prefs.getFloat(prop.Name, (float)prop.GetValue(defaults, null));
                        Dlog.v("float: ", prop_value);
                        prop.SetValue(data, prop_value);
                    }
                    if (value is bool) {
                        bool prop_value = Prefs.getBoolean(prop.Name, (bool)prop.GetValue(defaults, null));
                        Dlog.v("bool: ", prop_value);
                        prop.SetValue(data, prop_value);
                    }
                    if (value is int) {
                        int prop_value = Prefs.getInt(prop.Name, (int)prop.GetValue(defaults, null));
                        Dlog.v("int: ", prop_value);
                        prop.SetValue(data, prop_value);
                    }
                    if (value is long) {
                        long prop_value = Prefs.getLong(prop.Name, (long)prop.GetValue(defaults, null));
                        Dlog.v("long: ", prop_value);
                        prop.SetValue(data, prop_value);
                    }
                    if (value is string) {
                        string prop_value = Prefs.getString(prop.Name, (string)prop.GetValue(defaults, null));
                        Dlog.v("string: ", prop_value);
                        prop.SetValue(data, prop_value);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing unless a derived model overrides it.
        /// </summary>
        public virtual void Save() {
        }

        public void SaveProperties(object data) {
            // Picks the same properties as LoadProperties, so every property that loads also saves
            // under the same key.
            foreach (var prop in data.GetType().GetRuntimeProperties().Where((pi => pi.GetCustomAttributes<Preference>(true).Any())).ToList()) {
                Dlog.v("saveprop: ", prop.Name + " -> " + PREFSNAME);
                if (prop.CanRead && prop.CanWrite) {
                    var value = prop.GetValue(data, null);
                    if (value is float) {
                        Editor.putFloat(prop.Name, (float)prop.GetValue(data, null));
                    }
                    if (value is bool) {
                        Editor.putBoolean(prop.Name, (bool)prop.GetValue(data, null));
                    }
                    if (value is int) {
                        Editor.putInt(prop.Name, (int)prop.GetValue(data, null));
                    }
                    if (value is long) {
                        Editor.putLong(prop.Name, (long)prop.GetValue(data, null));
                    }
                    if (value is string) {
                        Editor.putString(prop.Name, (string)prop.GetValue(data, null));
                    }
                }
            }
            // A single commit follows all the puts.
            Editor.commit();
        }

        public void DeletePrefs() {
            // Clearing removes every key in this store, and Load then runs, so an override built
            // on LoadProperties falls back to the defaults.
            Editor.clear().commit();
            Load();
        }

        /// <summary>
        /// Undoes the Register call made in the constructor.
        /// </summary>
        public void Destroy() {
            BusProvider.Instance.Unregister(this);
        }
    }
}
