namespace MelnoVex.LibPortable.SharedPreferences
{
    /// <summary>
    /// A named preferences store; each getter returns defValue for a missing key.
    /// </summary>
    public interface SharedPreferencesInterface
    {
        string getString(string key, string defValue);

        int getInt(string key, int defValue);

        long getLong(string key, long defValue);

        float getFloat(string key, float defValue);

        bool getBoolean(string key, bool defValue);

        SharedPreferencesInterface_Editor edit();
    }
}
