using System.Collections.Generic;
using MelnoVex.LibPortable.Services;
using MelnoVex.LibPortable.SharedPreferences;
using Xunit;

// The buses and the service locator are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Preferences kept in memory, standing in for the platform's preferences service.
/// </summary>
public class MemoryPrefs : PrefsSectionInterface
{
    private static readonly Dictionary<string, Store> stores = new Dictionary<string, Store>();

    public static void Register()
    {
        ServiceLocator.Register<PrefsSectionInterface>(new MemoryPrefs());
    }

    public SharedPreferencesInterface getSharedPreferences(string name, int mode)
    {
        lock (stores)
        {
            if (!stores.ContainsKey(name)) stores[name] = new Store();
            return stores[name];
        }
    }

    private class Store : SharedPreferencesInterface, SharedPreferencesInterface_Editor
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, object> pending = new Dictionary<string, object>();
        private bool clearPending;

        private T Get<T>(string key, T defValue) { return values.TryGetValue(key, out object v) ? (T)v : defValue; }
        public string getString(string key, string defValue) { return Get(key, defValue); }
        public int getInt(string key, int defValue) { return Get(key, defValue); }
        public long getLong(string key, long defValue) { return Get(key, defValue); }
        public float getFloat(string key, float defValue) { return Get(key, defValue); }
        public bool getBoolean(string key, bool defValue) { return Get(key, defValue); }
        public SharedPreferencesInterface_Editor edit() { return this; }

        private SharedPreferencesInterface_Editor Put(string key, object value) { pending[key] = value; return this; }
        public SharedPreferencesInterface_Editor putString(string key, string value) { return Put(key, value); }
        public SharedPreferencesInterface_Editor putInt(string key, int value) { return Put(key, value); }
        public SharedPreferencesInterface_Editor putLong(string key, long value) { return Put(key, value); }
        public SharedPreferencesInterface_Editor putFloat(string key, float value) { return Put(key, value); }
        public SharedPreferencesInterface_Editor putBoolean(string key, bool value) { return Put(key, value); }
        public SharedPreferencesInterface_Editor clear() { clearPending = true; pending.Clear(); return this; }

        public bool commit()
        {
            if (clearPending) values.Clear();
            foreach (var pair in pending) values[pair.Key] = pair.Value;
            pending.Clear();
            clearPending = false;
            return true;
        }
    }
}
