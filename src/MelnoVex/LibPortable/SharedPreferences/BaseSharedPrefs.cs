/*
 * Maps properties marked with the Preference attribute onto a named key-value preference store.
 * Each property is read by its property name, with a fallback taken from a defaults object, and
 * written back through a cached editor. The store comes lazily from the PrefsSectionInterface
 * registered in ServiceLocator, so that service must be registered before Prefs, Editor,
 * LoadProperties, SaveProperties or DeletePrefs is first used. Load and Save are virtual hooks:
 * the base Load only logs and the base Save is empty, so values move only where an override calls
 * LoadProperties or SaveProperties.
 */
using System.Collections.Generic;
using System.Linq;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Services;
using System.Reflection;
using MelnoVex.LibPortable.GenericModel;

namespace MelnoVex.LibPortable.SharedPreferences
{
    public class BaseSharedPrefs
    {
        /// <summary>
        /// Name of the preference store; each instance reads and writes only that store.
        /// </summary>
        public readonly string PREFSNAME;
        private SharedPreferencesInterface mSharedPreferences;
        private SharedPreferencesInterface_Editor mSharedPreferencesEditor;

        /// <summary>
        /// With callLoad true, Load runs inside this constructor before any derived constructor
        /// body, so an override sees only the derived class's field initializers; pass false and
        /// call Load later to avoid that.
        /// </summary>
        public BaseSharedPrefs(string PREFSNAME, bool callLoad = true)
        {
            Dlog.v("ModelBase", PREFSNAME + ", start");
            this.PREFSNAME = PREFSNAME;
            Dlog.v("ModelBase", "Before load called: callLoad=" + callLoad);
            if (callLoad) {
                Load();
            }
            Dlog.v("ModelBase", "After load called");
        }

        public SharedPreferencesInterface Prefs
        {
            get
            {
                if (mSharedPreferences == null)
                {
                    // Fetched once and then cached; if no PrefsSectionInterface was registered,
                    // Resolve returns null and this call throws a NullReferenceException.
                    mSharedPreferences = ServiceLocator.Resolve<PrefsSectionInterface>().getSharedPreferences(PREFSNAME, 0);
                }
                return mSharedPreferences;
            }
        }
        public SharedPreferencesInterface_Editor Editor
        {
            get
            {
                if (mSharedPreferencesEditor == null)
                {
                    // One editor is created and reused for every later save and clear, each of
                    // which ends in commit.
                    mSharedPreferencesEditor = Prefs.edit();
                }
                return mSharedPreferencesEditor;
            }
        }


        public virtual void Load() {
            Dlog.v("ModelBase", "Base load Method");
        }

        public void LoadProperties(object data, object defaults)
        {
            // Only properties carrying the Preference attribute take part, and each property's
            // name is its storage key.
            List<PropertyInfo> props = data.GetType().GetRuntimeProperties().Where(
                (pi) => pi.GetCustomAttributes(typeof(Preference), true).Any()
            ).ToList();

            Dlog.v("VOOOOOOR", "prop in props: " + data);
            Dlog.v("type", data.GetType().ToString());
            foreach (PropertyInfo prop in props)
            {
                Dlog.v("prop: ", prop.Name + " -> " + PREFSNAME);
            }
            foreach (PropertyInfo prop in props)
            {
                Dlog.v("loadprop: ", prop.Name + " -> " + PREFSNAME);
                // Properties that lack a getter or a setter are skipped.
                if (prop.CanRead && prop.CanWrite)
                {
                    var value = prop.GetValue(data, null);
                    Dlog.v("Loading: ", prop.Name + " -> " + PREFSNAME);
                    // The getter is picked from the runtime type of the current value, not the
                    // declared type, so a string property that is currently null is not loaded.
                    // The fallback is the same property read from defaults, which must therefore
                    // be an instance of the property's declaring type. For example, a float
                    // property Volume with 0.5 in defaults becomes Prefs.getFloat("Volume", 0.5f).
                    if (value is float)
                    {
                        float val = Prefs.getFloat(prop.Name, (float)prop.GetValue(defaults, null));
                        Dlog.v("float: ", val);
                        prop.SetValue(data, val);
                    }
                    if (value is bool)
                    {
                        var val = Prefs.getBoolean(prop.Name, (bool)prop.GetValue(defaults, null));
                        Dlog.v("bool: ", val);
                        prop.SetValue(data, val);
                    }
                    if (value is int)
                    {
                        var val = Prefs.getInt(prop.Name, (int)prop.GetValue(defaults, null));
                        Dlog.v("int: ", val);
                        prop.SetValue(data, val);
                    }
                    if (value is long)
                    {
                        var val = Prefs.getLong(prop.Name, (long)prop.GetValue(defaults, null));
                        Dlog.v("long: ", val);
                        prop.SetValue(data, val);
                    }
                    if(value is string)
                    {
                        var val = Prefs.getString(prop.Name, (string)prop.GetValue(defaults, null));
                        Dlog.v("string: ", val);
                        prop.SetValue(data, val);
                    }
                }
            }
        }

        public virtual void Save() {
        }

        public void SaveProperties(object data)
        {
            List<PropertyInfo> props = data.GetType().GetRuntimeProperties().Where(
                (pi) => pi.GetCustomAttributes(typeof(Preference), true).Any()
            ).ToList();

            foreach (PropertyInfo prop in props) {
                Dlog.v("saveprop: ", prop.Name + " -> " + PREFSNAME);
                if (prop.CanRead && prop.CanWrite)
                {
                    // As in LoadProperties, the put call is chosen by the current value's runtime
                    // type, so a null string, or a value that is not a float, bool, int, long or
                    // string, is not written.
                    var value = prop.GetValue(data, null);
                    if (value is float)
                    {
                        Editor.putFloat(prop.Name, (float)prop.GetValue(data, null));
                    }
                    if (value is bool)
                    {
                        Editor.putBoolean(prop.Name, (bool)prop.GetValue(data, null));
                    }
                    if (value is int)
                    {
                        Editor.putInt(prop.Name, (int)prop.GetValue(data, null));
                    }
                    if (value is long)
                    {
                        Editor.putLong(prop.Name, (long)prop.GetValue(data, null));
                    }
                    if (value is string)
                    {
                        Editor.putString(prop.Name, (string)prop.GetValue(data, null));
                    }
                }
            }
            // Values are committed once, after every property has been put.
            Editor.commit();
        }

        public void DeletePrefs()
        {
            // Clears every key in this store and commits, then runs Load so that an override
            // calling LoadProperties refills the properties from their defaults.
            Editor.clear().commit();
            Load();
        }
    }
}
