namespace MelnoVex.LibPortable.FxPlayer
{
    /// <summary>
    /// One timed light state of an effect, in bridge units: hue 0-65535, sat and bri 0-254,
    /// transitiontime in steps of 100 ms, keyTime in ms from the effect's start.
    /// </summary>
    public class FxKey
    {
        public int hue;
        public int sat;
        public int bri;
        public bool on = true;
        public int transitiontime;
        public int keyTime;
        public string action = "";

        public FxKey Clone()
        {
            return (FxKey)MemberwiseClone();
        }
    }
}
