namespace MelnoVex.LibPortable.SharedPreferences
{
    /// <summary>
    /// Platform service that opens a named preferences store.
    /// </summary>
    public interface PrefsSectionInterface
    {
        SharedPreferencesInterface getSharedPreferences(string name, int mode);
    }
}
