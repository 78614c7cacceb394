/*
 * Provides a volume factor that a TickerLoop drives. The factor stays at 1 until StartToFade is
 * called. After that, each Update lowers it by fadeStep, and when it reaches 0 the ticker stops
 * fading and invokes onFadedOut.
 */
using System;
using System.Threading;
using MelnoVex.LibPortable.Ticker;

namespace MelnoVex.LibPortable.PresetEffectsPlayer.VolumeModifier
{
    /// <summary>
    /// A volume factor that stays 1 until StartToFade, then drops by fadeStep each tick and calls
    /// onFadedOut once when it reaches 0.
    /// </summary>
    public class FadeOutTicker : ITick
    {
        private readonly float fadeStep;
        private readonly Action onFadedOut;
        private bool fading;

        public float FadeVolumeModifier { get; private set; } = 1f;

        public FadeOutTicker(float fadeStep, Action onFadedOut)
        {
            this.fadeStep = fadeStep;
            this.onFadedOut = onFadedOut;
        }

        public void StartToFade()
        {
            fading = true;
        }

        public void OnAttach(TickerLoop ticker)
        {
        }

        public void Start()
        {
        }

        public void Update(CancellationToken tokenSource)
        {
            if (!fading)
            {
                return;
            }
            // The value is clamped at 0. With a fadeStep of 0.3, the factor goes 1, 0.7, about
            // 0.4, about 0.1, then 0, and never turns negative.
            FadeVolumeModifier = Math.Max(0f, FadeVolumeModifier - fadeStep);
            if (FadeVolumeModifier <= 0f)
            {
                // Clearing fading makes later ticks return early, so the factor stays at 0 and
                // onFadedOut runs once for each StartToFade call.
                fading = false;
                onFadedOut?.Invoke();
            }
        }

        public void OnDetach()
        {
        }
    }
}
