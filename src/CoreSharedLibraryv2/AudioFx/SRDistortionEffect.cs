/*
 * Distortion presets, each of which overwrites all five parameters at once through one helper.
 */
using ManagedBass.Fx;

namespace CoreSharedLibraryv2.AudioFx
{
    /// <summary>
    /// Distortion, with presets from soft to very hard.
    /// </summary>
    public class SRDistortionEffect : SREffect<DistortionParameters>
    {
        /// <summary>
        /// Only fills Parameters, so a preset picked while the effect is already active is not sent
        /// to BASS until the next switch-on or FXSetParameters call.
        /// </summary>
        private void set(float drive, float dryMix, float wetMix, float feedback, float volume)
        {
            Parameters.fDrive = drive;
            Parameters.fDryMix = dryMix;
            Parameters.fWetMix = wetMix;
            Parameters.fFeedback = feedback;
            Parameters.fVolume = volume;
        }

        public void Soft() { set(0.3f, 0f, 1f, 0f, 1f); }

        public void Medium() { set(0.6f, 0f, 1f, 0f, 0.8f); }

        public void Hard() { set(1f, 0f, 1f, 0.2f, 0.6f); }

        public void VeryHard() { set(4f, 0f, 1f, 0.5f, 0.3f); }
    }
}
