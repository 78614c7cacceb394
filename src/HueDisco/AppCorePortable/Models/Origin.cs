namespace HueDisco.AppCorePortable.Models
{
    /// <summary>
    /// Use to communicate the origin of api calls
    /// </summary>
    public class Origin
    {
        /// <summary>
        /// The strings differ in case, BEATS being capitalised, so compare them exactly.
        /// </summary>
        public const string MOODS = "moods";
        public const string DISCO = "disco";
        public const string STROBE = "strobe";
        public const string BEATS = "Beats";
    }
}
