/*
 * Describes one weighted list of effect ids, with the ranges from which each play's volume and pan
 * are drawn. All instances draw from one shared static Random.
 */
using System;
using System.Collections.Generic;

namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    /// <summary>
    /// A list of effects of a preset, each played at a random volume and pan within its ranges.
    /// </summary>
    public class FxListDescription
    {
        private static Random rnd = new Random();

        public string Name { get; private set; }
        public List<string> EffectsIDs { get; private set; }
        public int ListWeight { get; private set; }
        public float MinVolume { get; private set; }
        public float MaxVolume { get; private set; }
        public float MinPan { get; private set; }
        public float MaxPan { get; private set; }
        public string VolumeControlID { get; private set; }

        public bool LinkToVolumeControl
        {
            get { return !string.IsNullOrEmpty(VolumeControlID); }
        }

        public FxListDescription(string name, List<string> effectsIDs, int listWeight, float minVolume, float maxVolume, float minPan, float maxPan, string linkToVolumeControlID)
        {
            Name = name;
            // The list is kept by reference, so later changes made by the caller show up in
            // GetRandomFx.
            EffectsIDs = effectsIDs;
            ListWeight = listWeight;
            MinVolume = minVolume;
            MaxVolume = maxVolume;
            MinPan = minPan;
            MaxPan = maxPan;
            VolumeControlID = linkToVolumeControlID;
        }

        /// <summary>
        /// "" for an empty list.
        /// </summary>
        public string GetRandomFx()
        {
            // Each index is equally likely, so an id that appears twice in the list is picked
            // twice as often.
            return EffectsIDs.Count == 0 ? "" : EffectsIDs[rnd.Next(EffectsIDs.Count)];
        }

        public float GetRandomVolume()
        {
            // NextDouble lies in [0, 1), so the result lies in [MinVolume, MaxVolume). For
            // example, bounds of 0.2 and 0.8 with a draw of 0.5 give 0.5, and equal bounds always
            // give that bound.
            return MinVolume + (float)rnd.NextDouble() * (MaxVolume - MinVolume);
        }

        public float GetRandomPan()
        {
            return MinPan + (float)rnd.NextDouble() * (MaxPan - MinPan);
        }
    }
}
