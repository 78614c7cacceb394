using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    /// <summary>
    /// Tells the solutions bank whether solutions may drive the lights.
    /// </summary>
    public class SolutionsEventUseLights : EventBase
    {
        public SolutionsEventUseLights(bool useLights)
        {
            UseLights = useLights;
        }
        public bool UseLights { get; }
    }
}
