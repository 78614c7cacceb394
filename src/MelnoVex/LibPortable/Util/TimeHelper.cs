namespace MelnoVex.LibPortable.Util
{
    public class TimeHelper
    {
        /// <summary>
        /// Formats as HH:MM:SS, e.g. 3,725,000 ms gives "01:02:05"; hours go past 24.
        /// </summary>
        public static string MillisecondsToHoursMinutesSeconds(long milliseconds)
        {
            long seconds = milliseconds / 1000;
            long hours = seconds / 3600;
            long mins = (seconds % 3600) / 60;
            return hours.ToString("D2") + ":" + mins.ToString("D2") + ":" + (seconds % 60).ToString("D2");
        }
    }
}
