namespace MelnoVex.LibPortable.Util
{
    public static class StringExtensions
    {
        /// <summary>
        /// Cuts the text to at most maxLength characters, e.g. a preset name on a small button.
        /// </summary>
        public static string Clamp(this string value, int maxLength)
        {
            return value.Length > maxLength ? value.Substring(0, maxLength) : value;
        }
    }
}
