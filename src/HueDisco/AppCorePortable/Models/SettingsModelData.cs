/*
 * Plain holder for the six settings flags, marked volatile so reads on other threads see the
 * latest write. Initial values match the defaults SettingsModel.Load uses for missing keys.
 */
using System.Text;

namespace HueDisco.AppCorePortable.Models
{
    public class SettingsModelData
    {
        public volatile bool autoStartDisco = false;
        public volatile bool autoStartMood = false;
        public volatile bool fastStrobe = true;
        public volatile bool autoAdjustSensitivity = true;
        public volatile bool changeMoodOnShake = true;
        public volatile bool autoStartDiscoAfterBPMStrobe = true;

        /// <summary>
        /// Starts with a newline and prints five flags, one per line; autoStartDiscoAfterBPMStrobe
        /// is not included.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("\n")
                .Append("autoStartDisco : " + autoStartDisco).Append("\n")
                .Append("autoStartMood : " + autoStartMood).Append("\n")
                .Append("fastStrobe : " + fastStrobe).Append("\n")
                .Append("changeMoodOnShake : " + changeMoodOnShake).Append("\n")
                .Append("autoAdjustSensitivity : " + autoAdjustSensitivity).Append("\n");
            return sb.ToString();
        }
    }
}
