/*
 * Measures elapsed wall-clock time from construction. Each ShowPassedTime call measures from that
 * same start time, stores the result in Milliseconds and logs it twice: as raw milliseconds and as
 * hours, minutes and seconds. Milliseconds stays 0 until the first ShowPassedTime call.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Util;
using System;

namespace MelnoVex.LibPortable.Performance
{
    public class TimeCode
    {
        private long startTime = 0;
        private long endTime = 0;

        private long milliseconds = 0;
        public long Milliseconds { get { return milliseconds; } }

        string identifier = "";

        public TimeCode(string Identifier)
        {
            identifier = Identifier;
            startTime = getTimeNowInMS();
        }

        public void ShowPassedTime()
        {

            endTime = getTimeNowInMS();
            milliseconds = endTime - startTime;
            Dlog.v("TimeCode | " + identifier, "Time Spend in ms: " + milliseconds);
            Dlog.v("TimeCode | " + identifier, "Time Spend: " + TimeHelper.MillisecondsToHoursMinutesSeconds(milliseconds));

        }

        private long getTimeNowInMS()
        {
            return DateTime.Now.Ticks / System.TimeSpan.TicksPerMillisecond;
        }
    }
}
