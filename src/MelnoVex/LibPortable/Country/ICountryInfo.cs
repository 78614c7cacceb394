namespace MelnoVex.LibPortable.Country
{
    /// <summary>
    /// Platform service giving the user's country code, e.g. "NL".
    /// </summary>
    public interface ICountryInfo
    {
        string GetCode();
    }
}
