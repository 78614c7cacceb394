/*
 * Defines small event payload classes, each copying its constructor arguments into properties with
 * private setters, so a payload can't be changed from outside once built. Each type carries one
 * float, one or two ints, or one string, and no constructor validates or transforms its input.
 */
using MelnoVex.LibPortable.Debug;

namespace MelnoVex.LibPortable.DiscoPlayerModel.Events
{
    /// <summary>
    /// The disco and strobe controls' inputs to DiscoModel.
    /// </summary>
    public class SliderDbInputChangedPositionEvent
    {
        /// <summary>
        /// Value keeps the float exactly as passed, with no clamping to any range.
        /// </summary>
        public float Value { get; private set; }
        public SliderDbInputChangedPositionEvent(float value) { Value = value; }
    }

    public class SliderChangeInputChangedPositionEvent
    {
        public float Value { get; private set; }
        public SliderChangeInputChangedPositionEvent(float value) { Value = value; }
    }

    public class DiscoThemeInputChangedEvent
    {
        public int UniqueID { get; private set; }
        public DiscoThemeInputChangedEvent(int uniqueID) { UniqueID = uniqueID; }
    }

    public class StrobeThemeInputChangedEvent
    {
        /// <summary>
        /// The ID is stored as given; nothing here checks that it matches a known theme.
        /// </summary>
        public int UniqueID { get; private set; }
        public StrobeThemeInputChangedEvent(int uniqueID) { UniqueID = uniqueID; }
    }

    public class RangeBriInputChangedEvent
    {
        /// <summary>
        /// Min and Max are stored as given, and the constructor never compares or swaps them, so
        /// passing 200 and 10 yields Min 200 and Max 10.
        /// </summary>
        public int Min { get; private set; }
        public int Max { get; private set; }
        public RangeBriInputChangedEvent(int min, int max) { Min = min; Max = max; }
    }

    public class RangeHueInputChangedEvent
    {
        public int Min { get; private set; }
        public int Max { get; private set; }
        public RangeHueInputChangedEvent(int min, int max) { Min = min; Max = max; }
    }

    public class SliderSatInputChangedEvent
    {
        /// <summary>
        /// Unlike the range events, this one carries only an upper bound.
        /// </summary>
        public int Max { get; private set; }
        public SliderSatInputChangedEvent(int max) { Max = max; }
    }

    public class DiscoSliderBriInputChangedEvent
    {
        public float BriMult { get; private set; }
        public DiscoSliderBriInputChangedEvent(float briMult) { BriMult = briMult; }
    }

    public class TransitionStyleInputChangedEvent
    {
        public int Position { get; private set; }
        public TransitionStyleInputChangedEvent(int position) { Position = position; }
    }

    /// <summary>
    /// CurrentMode is the strobe mode's name, e.g. "white", "newColor" or "themeID".
    /// </summary>
    public class StrobeUIModeChangeEvent
    {
        /// <summary>
        /// Any string, null included, is stored unchanged, and it is not checked against the mode
        /// names listed above.
        /// </summary>
        public string CurrentMode { get; private set; }
        public StrobeUIModeChangeEvent(string currentMode) { CurrentMode = currentMode; }
    }

    public class DiscoCustomStrobeColorChanged
    {
        /// <summary>
        /// The color is held as one int, as supplied.
        /// </summary>
        public int NewColor { get; private set; }
        public DiscoCustomStrobeColorChanged(int newColor) { NewColor = newColor; }
    }
}
