/*
 * Holds three static string constants naming mobile platforms; instances carry no state.
 */
namespace MelnoVex.LibPortable.OperatingSystem
{
    public class OS
    {
        public static readonly string IOS = "IOS";
        public static readonly string ANDROID = "ANDROID";
        public static readonly string AMAZONANDROID = "AMAZONANDROID";

        public OS()
        {

        }
    }
}
