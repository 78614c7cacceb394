using MelnoVex.LibPortable.Redbus.Events;

namespace MelnoVex.LibPortable.FxPlayer.Events
{
    /// <summary>
    /// An effect player started playing the effect with this resource name.
    /// </summary>
    public class StartedPlayingResource : EventBase
    {
        public string ResourceName { get; private set; }

        public StartedPlayingResource(string resourceName)
        {
            ResourceName = resourceName;
        }
    }

    /// <summary>
    /// An effect player stopped playing the effect with this resource name.
    /// </summary>
    public class StoppedPlayingResource : EventBase
    {
        public string ResourceName { get; private set; }

        public StoppedPlayingResource(string resourceName)
        {
            ResourceName = resourceName;
        }
    }

    /// <summary>
    /// An auto player is about to play the effect with this resource name.
    /// </summary>
    public class GoingToPlayResource : EventBase
    {
        public string ResourceName { get; private set; }

        public GoingToPlayResource(string resourceName)
        {
            ResourceName = resourceName;
        }
    }
}
