/*
 * Static sleep timer settings: an ID string and a table of durations in milliseconds.
 */
using System;

namespace HueDisco.AppCorePortable.SleepTimer
{
    public class SleepTimerData
    {
        public static String SleepTimerID = "DiscoSleepTimer";
        public static long minuteInMS = 60000; // 60,000 equals 1 minute
        /// <summary>
        /// Static initializers run in textual order, so minuteInMS is set first. That gives seven
        /// choices: 0, then 5, 10, 30, 60, 90 and 120 minutes, for example 30 × 60000 = 1,800,000
        /// ms.
        /// </summary>
        public static long[] TimeArray = new long[] {
            0,
            5 * minuteInMS,
            10 * minuteInMS,
            30 * minuteInMS,
            60 * minuteInMS,
            90 * minuteInMS,
            120 * minuteInMS };
    }
}
