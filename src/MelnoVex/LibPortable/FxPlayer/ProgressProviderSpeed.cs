using System;

namespace MelnoVex.LibPortable.FxPlayer
{
    /// <summary>
    /// A play clock for effects without sound: progress runs from 0 to the duration, slowed down
    /// by SpeedDivider (2 plays at half speed).
    /// </summary>
    public class ProgressProviderSpeed
    {
        private long startTimeInMs;
        private int durationInMs;
        private bool playing;

        public float SpeedDivider { get; set; } = 1f;

        public void Play(int durationInMs)
        {
            this.durationInMs = durationInMs;
            startTimeInMs = getTimeNowInMS();
            playing = true;
        }

        public void Stop()
        {
            playing = false;
        }

        public bool IsPlaying()
        {
            if (playing && GetProgressInMs() >= durationInMs)
            {
                playing = false;
            }
            return playing;
        }

        public int GetProgressInMs()
        {
            return (int)((getTimeNowInMS() - startTimeInMs) / SpeedDivider);
        }

        private long getTimeNowInMS()
        {
            return DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }
    }
}
