namespace MelnoVex.LibPortable.SharedPreferences
{
    /// <summary>
    /// Changes are kept until commit writes them to the store; every put returns the editor so
    /// calls can be chained.
    /// </summary>
    public interface SharedPreferencesInterface_Editor
    {
        SharedPreferencesInterface_Editor putString(string key, string value);

        SharedPreferencesInterface_Editor putInt(string key, int value);

        SharedPreferencesInterface_Editor putLong(string key, long value);

        SharedPreferencesInterface_Editor putFloat(string key, float value);

        SharedPreferencesInterface_Editor putBoolean(string key, bool value);

        SharedPreferencesInterface_Editor clear();

        bool commit();
    }
}
