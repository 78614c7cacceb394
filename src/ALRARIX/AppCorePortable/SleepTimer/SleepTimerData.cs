/*
 * Static sleep-timer settings: the receiver ID that AppCore uses and the selectable durations.
 */
using System;

namespace ALRARIX.AppCorePortable.SleepTimer
{
    public class SleepTimerData
    {
        public static String SleepTimerID = "ALRARIXSleepTimer";
        public static long minuteInMS = 60000;
        /// <summary>
        /// Durations in milliseconds. Index 0 is 0, and index 3 is 30 × 60000 = 1,800,000 ms.
        /// </summary>
        public static long[] TimeArray = new long[] { 0, minuteInMS * 5, minuteInMS * 10, minuteInMS * 30, minuteInMS * 60, minuteInMS * 90, minuteInMS * 120 };
    }
}
