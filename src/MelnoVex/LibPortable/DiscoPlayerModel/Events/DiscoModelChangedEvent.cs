namespace MelnoVex.LibPortable.DiscoPlayerModel.Events
{
    /// <summary>
    /// Names the DiscoModel property that changed, e.g. "PROPERTY_THEME_CHANGED".
    /// </summary>
    public class DiscoModelChangedEvent
    {
        public string Property { get; private set; }

        public DiscoModelChangedEvent(string property)
        {
            Property = property;
        }
    }
}
