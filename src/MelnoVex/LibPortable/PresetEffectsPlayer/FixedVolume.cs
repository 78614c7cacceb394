/*
 * Supplies a constant volume on every ticker step: each Update passes FixedMaxVolume to
 * UpdateAction, and does nothing while UpdateAction is null. The other tick hooks are empty.
 */
using System;
using System.Threading;
using MelnoVex.LibPortable.Ticker;

namespace MelnoVex.LibPortable.PresetEffectsPlayer
{
    public class FixedVolume : ITick
    {

        /// <summary>
        /// Can be changed between ticks; the next Update sends the new value.
        /// </summary>
        public float FixedMaxVolume { get; set; }
        public Action<float> UpdateAction { get; set; }

        public FixedVolume(float FixedMaxVolume)
        {
            this.FixedMaxVolume = FixedMaxVolume;
        }

        public void OnAttach(TickerLoop ticker)
        {

        }

        public void Start()
        {

        }

        public void Update(CancellationToken tokenSource)
        {

            if (UpdateAction != null)
            {
                UpdateAction((float)FixedMaxVolume);
            }
        }

        public void OnDetach()
        {

        }
    }
}
