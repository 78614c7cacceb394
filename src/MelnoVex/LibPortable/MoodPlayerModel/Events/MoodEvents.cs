/*
 * Event types passed between the mood controls and MoodModel. One names a changed property, and
 * each of the others carries a single input from the controls. Every value is set once in the
 * constructor behind a private setter, so handlers can only read it.
 */
namespace MelnoVex.LibPortable.MoodPlayerModel.Events
{
    /// <summary>
    /// Names the MoodModel property that changed, e.g. "PROPERTY_BRI_CHANGED".
    /// </summary>
    public class MoodModelChangedEvent
    {
        public string Property { get; private set; }
        public MoodModelChangedEvent(string property) { Property = property; }
    }

    /// <summary>
    /// The mood controls' inputs to MoodModel.
    /// </summary>
    public class MoodBrightnessInputChangedEvent
    {
        public int Value { get; private set; }
        public MoodBrightnessInputChangedEvent(int value) { Value = value; }
    }

    public class MoodSaturationInputChangedEvent
    {
        public int Value { get; private set; }
        public MoodSaturationInputChangedEvent(int value) { Value = value; }
    }

    public class MoodHueInputChangedEvent
    {
        public int MinValue { get; private set; }
        public int MaxValue { get; private set; }
        /// <summary>
        /// Keeps the pair as given, with no check that MinValue is at most MaxValue or that either
        /// lies in MoodModelData's 0-65535 hue range.
        /// </summary>
        public MoodHueInputChangedEvent(int minValue, int maxValue) { MinValue = minValue; MaxValue = maxValue; }
    }

    public class MoodSameColorInputChangedEvent
    {
        /// <summary>
        /// Like MoodModelData's position fields, this is an index into the screen's list of
        /// choices, not the value itself.
        /// </summary>
        public int Position { get; private set; }
        public MoodSameColorInputChangedEvent(int position) { Position = position; }
    }

    public class MoodCycleTimeInputChangedEvent
    {
        public int Position { get; private set; }
        public MoodCycleTimeInputChangedEvent(int position) { Position = position; }
    }

    public class MoodTransitionTimeInputChangedEvent
    {
        public int Position { get; private set; }
        public MoodTransitionTimeInputChangedEvent(int position) { Position = position; }
    }

    public class MoodSpeedInputChangedEvent
    {
        public float Speed { get; private set; }
        public MoodSpeedInputChangedEvent(float speed) { Speed = speed; }
    }

    public class MoodThemeInputChangedEvent
    {
        public int UniqueID { get; private set; }
        public MoodThemeInputChangedEvent(int uniqueID) { UniqueID = uniqueID; }
    }
}
