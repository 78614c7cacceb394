namespace MelnoVex.LibPortable.FxPlayer.Events
{
    /// <summary>
    /// An auto player started; Count is the number of effects it plays in turn.
    /// </summary>
    public class AutoPlayStartedEvent
    {
        public string Message { get; private set; }
        public AutoPlayer.AutoPlayerType Type { get; private set; }
        public int Count { get; private set; }
        public string SectionType = "";

        public AutoPlayStartedEvent(string message, AutoPlayer.AutoPlayerType type, int count)
        {
            Message = message;
            Type = type;
            Count = count;
        }
    }

    /// <summary>
    /// An auto player was stopped; WasActive tells whether it was running.
    /// </summary>
    public class AutoPlayStoppedEvent
    {
        public string Message { get; private set; }
        public AutoPlayer.AutoPlayerType Type { get; private set; }
        public bool WasActive { get; private set; }
        public string SectionType = "";

        public AutoPlayStoppedEvent(string message, AutoPlayer.AutoPlayerType type, bool wasActive)
        {
            Message = message;
            Type = type;
            WasActive = wasActive;
        }
    }

    /// <summary>
    /// The number of effects of a sound pool that are playing now.
    /// </summary>
    public class FxPlayerSoundPool_PlayingCountChanged
    {
        public int count;

        public FxPlayerSoundPool_PlayingCountChanged(int count)
        {
            this.count = count;
        }
    }

    /// <summary>
    /// Asks the effects auto player to start or stop.
    /// </summary>
    public class FxPlayerStateEvent
    {
        public enum State
        {
            StartFxAutoPlayer,
            StopFxAutoPlayer
        }

        public State CurrentState { get; private set; }

        public FxPlayerStateEvent(State state)
        {
            CurrentState = state;
        }
    }

    /// <summary>
    /// Asks the mood auto player to start or stop.
    /// </summary>
    public class MoodPlayerStateEvent
    {
        public enum State
        {
            StartMoodAutoPlayer,
            StopMoodAutoPlayer
        }

        public State CurrentState { get; private set; }

        public MoodPlayerStateEvent(State state)
        {
            CurrentState = state;
        }
    }
}
