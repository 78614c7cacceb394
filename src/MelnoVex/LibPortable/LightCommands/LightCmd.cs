using System;
using MelnoVex.LibPortable.ColorTools;
using MelnoVex.LibPortable.LightCommands.Data;

namespace MelnoVex.LibPortable.LightCommands
{
    /// <summary>
    /// One light cue for any light system. Hue is in degrees 0-360, Sat and Bri are fractions
    /// 0-1; a value left null is not sent. Action picks the target: "" the current light, "r" a
    /// random one, "sl" LightIdentifier, "g" the active group, "a" or "2".."9" several lights,
    /// "rc"/"rrc" a random colour, "p" the previous lights.
    /// </summary>
    public class LightCmd
    {
        public enum Type
        {
            timed_key,
            Strobe,
            FOREGROUND
        }

        public float? Hue { get; set; }
        public float? Sat { get; set; }
        public float? Bri { get; set; }
        public bool? On { get; set; }

        /// <summary>
        /// In steps of 100 ms, as the Hue bridge counts it.
        /// </summary>
        public int? Transitiontime { get; set; }

        public int DelayInMs { get; set; }
        public string Action { get; set; } = "";
        public string LightIdentifier { get; set; } = "";
        public Type KeyType { get; set; } = Type.timed_key;

        /// <summary>
        /// The light platform plays higher priorities first; LifeSpan is the number of ticks a
        /// queued command may wait before it is dropped.
        /// </summary>
        public int Priority { get; set; }
        public int LifeSpan { get; set; }

        /// <summary>
        /// Creation time in ms; among equal priorities the newest command wins.
        /// </summary>
        public long StartTime { get; set; } = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

        public LightCmd()
        {
        }

        /// <summary>
        /// Takes hue, saturation and brightness from an ARGB colour, e.g. -1 (white) gives hue 0,
        /// sat 0, bri 1.
        /// </summary>
        public LightCmd(int color, bool on, int transitiontime)
        {
            float[] hsv = new float[3];
            AColor.colorToHSV(color, hsv);
            Hue = hsv[0];
            Sat = hsv[1];
            Bri = hsv[2];
            On = on;
            Transitiontime = transitiontime;
        }

        /// <summary>
        /// A cue from an effect file key; overrideOnState switches the light on whatever the key
        /// says.
        /// </summary>
        public LightCmd(FxFileKey key, bool overrideOnState)
        {
            Hue = key.Hue;
            Sat = key.Sat;
            Bri = key.Bri;
            On = overrideOnState ? true : key.On;
            Transitiontime = key.Transitiontime;
            Action = key.Action;
        }

        public LightCmd SetHue(float hue)
        {
            Hue = hue;
            return this;
        }

        public LightCmd SetSat(float sat)
        {
            Sat = sat;
            return this;
        }

        public LightCmd SetBri(float bri)
        {
            Bri = bri;
            return this;
        }

        public LightCmd RndHue(float minimum, float maximum)
        {
            Hue = minimum + (float)Random.Shared.NextDouble() * (maximum - minimum);
            return this;
        }

        /// <summary>
        /// Moves brightness by a random amount up to offset either way, kept within 0-1.
        /// </summary>
        public LightCmd OffsetBri(float offset)
        {
            if (Bri.HasValue) Bri = RandomOffset(Bri.Value, offset);
            return this;
        }

        public LightCmd OffsetSat(float offset)
        {
            if (Sat.HasValue) Sat = RandomOffset(Sat.Value, offset);
            return this;
        }

        private static float RandomOffset(float value, float offset)
        {
            value += ((float)Random.Shared.NextDouble() * 2f - 1f) * offset;
            return Math.Min(1f, Math.Max(0f, value));
        }

        public LightCmd Copy()
        {
            return (LightCmd)MemberwiseClone();
        }
    }
}
