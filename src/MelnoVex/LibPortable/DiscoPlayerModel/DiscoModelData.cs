/*
 * Holds the disco state as public fields with starting values, so a new instance is the default
 * setup. The class has no logic, and callers read and write the fields directly.
 */
namespace MelnoVex.LibPortable.DiscoPlayerModel
{
    /// <summary>
    /// The disco and strobe settings of DiscoModel. Hue runs 0-65535, brightness and saturation
    /// 1-254 as on the bridge; colours are ARGB ints.
    /// </summary>
    public class DiscoModelData
    {
        public float sldrLevelDefaultValue = 0.1f;
        public float sldrSensDefaultValue = 0.1f;
        public float sldrLevelValue = 0.1f;
        public float sldrSensValue = 0.1f;
        public float lvlLevelDBProgress;
        public float lvlDBProgress;
        public int alertDBstate;
        public int alertChangeState;
        public int themeID = -5000;
        public int briMin = 1;
        public int briMax = 254;
        public float briMult = 1f;
        public int satMin = 1;
        public int satMax = 254;
        public int hueMin = 0;
        /// <summary>
        /// The hue bounds cover the whole 0-65535 wheel, and the brightness and saturation bounds
        /// cover the whole 1-254 range, so nothing is narrowed by default.
        /// </summary>
        public int hueMax = 65535;
        public int transitionType;
        public bool autoDiscoActive;
        public string strobeMode = "white";
        /// <summary>
        /// Read as ARGB, -1 is 0xFFFFFFFF, which is opaque white.
        /// </summary>
        public int newColor = -1;
        public int strobeCustomColor = -1;
        public bool strobeLinear;
        public bool useBlackLight;
        public int themeStrobeID = -3000;
        public float strobeDelayMult = 1f;
    }
}
