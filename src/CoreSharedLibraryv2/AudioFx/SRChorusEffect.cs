/*
 * Fills the chorus parameters from fixed presets. Each preset method overwrites all six fields
 * through one helper, so nothing from an earlier preset stays behind.
 */
using ManagedBass.Fx;

namespace CoreSharedLibraryv2.AudioFx
{
    /// <summary>
    /// Chorus and flanger, with presets that set all its parameters at once.
    /// </summary>
    public class SRChorusEffect : SREffect<ChorusParameters>
    {
        /// <summary>
        /// Writes only into Parameters. The values reach BASS when the effect is switched on, or
        /// when they are re-sent with Bass.FXSetParameters, as SREffect describes.
        /// </summary>
        private void set(float dryMix, float wetMix, float feedback, float minSweep, float maxSweep, float rate)
        {
            Parameters.fDryMix = dryMix;
            Parameters.fWetMix = wetMix;
            Parameters.fFeedback = feedback;
            Parameters.fMinSweep = minSweep;
            Parameters.fMaxSweep = maxSweep;
            Parameters.fRate = rate;
        }

        public void Flanger() { set(1f, 0.4f, 0.5f, 1f, 4f, 1f); }

        public void Exaggerated() { set(0.7f, 0.3f, 0.6f, 1f, 20f, 20f); }

        public void MotorCycle() { set(0.8f, 0.5f, 0.7f, 1f, 6f, 900f); }

        public void Devil() { set(0.7f, 0.6f, -0.6f, 50f, 150f, 500f); }

        public void ManyVoices() { set(0.8f, 0.8f, 0.4f, 120f, 200f, 10f); }

        public void BackChipmunk() { set(0.8f, 0.8f, -0.4f, 300f, 500f, 15f); }

        /// <summary>
        /// Negative values, such as this wet mix or the feedback in Devil and BackChipmunk, are
        /// passed on unchanged.
        /// </summary>
        public void Water() { set(0.8f, -0.4f, 0.5f, 1f, 12f, 4f); }

        public void Airplane() { set(0.4f, 0.7f, 0.4f, 1f, 10f, 0.1f); }
    }
}
