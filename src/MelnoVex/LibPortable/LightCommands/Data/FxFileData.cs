/*
 * Holds an effect file: a named, versioned list of keyframes, each with an HSB colour, an on
 * state, timing, an action string and per-channel override flags. Each class has a Duplicate
 * method. FxFileData.Duplicate copies the key list but shares the key objects with the source.
 */
using System;
using System.Collections.Generic;

namespace MelnoVex.LibPortable.LightCommands.Data
{
    public class FxFileKey
    {
        public bool EnableOverrides { get; set; }
        public bool OverrideH { get; set; }
        public bool OverrideS { get; set; }
        public bool OverrideB { get; set; }

        public float Hue { get; set; }
        public float Sat { get; set; }
        public float Bri { get; set; }
        public bool On { get; set; }
        public int Transitiontime { get; set; }
        public int KeyTime { get; set; }

       

        public bool OverrideOnState { get; set; } = true;
        public String Action { get; set; } = "";

        public FxFileKey()
        {
        }

        public FxFileKey(float h, float s, float b, String action = "")
        {
            Hue = h;
            Sat = s;
            Bri = b;
            Action = action;
        }

        /// <summary>
        /// Copies each property named in the initializer into a new key. Any property not named
        /// there starts at its default, such as OverrideOnState true and Transitiontime 0.
        /// </summary>
        public FxFileKey Duplicate()
        {
            return new FxFileKey
            {
                EnableOverrides = this.EnableOverrides,
                OverrideH = this.OverrideH,
                OverrideS = this.OverrideS,
                OverrideB = this.OverrideB,

                Hue = this.Hue,
                Sat = this.Sat,
                Bri = this.Bri,
                On = this.On,
                Action = this.Action,
                KeyTime = this.KeyTime
            };
        }
    }

    public class FxFileData
    {
        public string Version { get; set; } = "1.0";
        public String Name { get; set; } = "";
        public List<FxFileKey> Keys { get; set; } = new List<FxFileKey>();

        /// <summary>
        /// True only for a non-null list holding at least one key, so a null list and an empty list
        /// both count as having no keys.
        /// </summary>
        public bool HasKeys()
        {
            if (Keys != null && Keys.Count > 0) return true;
            return false;
        }
        public FxFileData()
        {
        }

        /// <summary>
        /// The new List holds the same FxFileKey objects, so a change to a key shows in both
        /// copies, while adding or removing keys does not. Keys must be non-null here, as the List
        /// constructor rejects null.
        /// </summary>
        public FxFileData Duplicate()
        {
            return new FxFileData
            {
                Version = this.Version,
                Name = this.Name,
                Keys = new List<FxFileKey>(this.Keys)
            };
        }
    }
}
