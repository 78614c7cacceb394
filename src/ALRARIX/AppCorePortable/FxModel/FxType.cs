/*
 * String keys that name effect types: three thunder intensity levels and a presets entry.
 */
using System;

namespace ALRARIX.AppCorePortable.FxModel
{
    public class FxType
    {

        public readonly static String THUNDER_LOW = "thunderLow";
        public readonly static String THUNDER_MID = "thunderMid";

        public readonly static String THUNDER_HIGH = "thunderHeigh";
        public readonly static String PRESETS = "presets";

    }
}
