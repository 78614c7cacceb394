/*
 * Counts down a given number of milliseconds against the local clock and keeps a text of the time
 * left. Once that time has passed, it calls StopAllSolutions on the bank handed in through
 * SetBank. Setting TimeInMsToTriggerAlarm starts the countdown, or clears it for zero or less.
 * Nothing in the class runs by itself, so UpdateTimer has to be called again and again to refresh
 * the text and reach the stop.
 */
using System;

namespace Carbon.Nodes.AppRuntime

{
    /// <summary>
    /// A timer to run a solution for a specified amount of time
    /// </summary>
	public class SleepTimer
    {
        string timeLeftNotificationString = "";

        /// <summary>
        /// Both times are in milliseconds from getTimeNowInMS. The end time is fixed when the
        /// duration is set, so later updates only compare against it.
        /// </summary>
        long timerStartTime;
        long timerShouldFinishAtTime;

        /// <summary>
        /// This value is also the running flag: positive while counting, and 0 when stopped or
        /// expired.
        /// </summary>
        long timeInMsToTriggerAlarm;

        SolutionsBankBase bank;

        /// <summary>
        /// UpdateTimer sets the duration back to 0 at expiry, so Active turns false and the bank is
        /// stopped only once per countdown.
        /// </summary>
        public bool Active
        {
            get => timeInMsToTriggerAlarm > 0;
        }
        /// <summary>
        /// Set Time to trigger Alarm
        /// </summary>
        /// <value>time in milliseconds</value>
        public long TimeInMsToTriggerAlarm
        {
            set
            {
                timerStartTime = getTimeNowInMS();
                timeInMsToTriggerAlarm = value;

                if (timeInMsToTriggerAlarm > 0)
                {
                    // For example, a start at 1,000,000 ms with 90,000 ms set gives an end at
                    // 1,090,000 ms.
                    timerShouldFinishAtTime = timerStartTime + timeInMsToTriggerAlarm;
                    // Called at once so the text shows the full duration before the first outside
                    // update.
                    UpdateTimer();

                }
                else
                {
                    // Negative input is stored as 0 so that Active is false and the text is blank.
                    timeInMsToTriggerAlarm = 0;
                    timeLeftNotificationString = "";
                }

            }
            get => timeInMsToTriggerAlarm;
        }
        public string TimeLeftNotificationString => timeLeftNotificationString;

        public void SetBank(SolutionsBankBase bank)
        {
            this.bank = bank;
        }

		public void UpdateTimer()
		{

			if (Active)
			{
				long timerNow = getTimeNowInMS();
				long timeLeft = timerShouldFinishAtTime - timerNow;

				// A remaining time of exactly 0 still takes the else branch and shows "00:00".
				// Only a negative value ends the countdown.
				if (timeLeft < 0)
				{
					timeInMsToTriggerAlarm = 0;
					timeLeftNotificationString = getMsAsStringTime(0);
                    // Without a bank the countdown still ends, but nothing is stopped.
                    if (bank != null) bank.StopAllSolutions();
				}
				else
				{
					timeLeftNotificationString = getMsAsStringTime(timeLeft);
				}
			}
		}

		long getTimeNowInMS()
		{
            // Ticks are 100 ns units, so dividing by TicksPerMillisecond gives milliseconds of
            // local time.
            return DateTime.Now.Ticks/TimeSpan.TicksPerMillisecond;
		}

		/// <summary>
		/// Splits the milliseconds into days, hours, minutes and seconds and drops the leftover
		/// milliseconds. For example, 3,723,000 ms gives 1 h, 2 min, 3 s, shown as "01:02:03", and
		/// 65,000 ms gives "01:05".
		/// </summary>
		string getMsAsStringTime(long diff)
		{
			long days = diff / 86400000;
			diff -= days * 86400000;
			long hours = diff / 3600000;
			diff -= hours * 3600000;
			long minutes = diff / 60000;
			diff -= minutes * 60000;
			long seconds = diff / 1000;

			// Days take three digits and hours two. Each is left out when it is zero, while
			// minutes and seconds are always shown.
			string sDays = days > 0 ? days.ToString("D3") + ":" : "";
			string sHours = hours > 0 ? hours.ToString("D2") + ":" : "";

			return sDays + sHours + minutes.ToString("D2") + ":" + seconds.ToString("D2");
		}

    }
}
