/*
 * Translates short model codes into readable type names through a fixed dictionary filled once in
 * the constructor. getReadableModelType looks up a code and falls back to "Bulb" for a null code,
 * an unknown code or an empty stored name, so callers always get a non-empty string. Lookups are
 * exact and case-sensitive, because the dictionary uses the default string comparer.
 * Q42LightToBulbDataRow keeps one shared static instance and calls it for each light it converts.
 */
using System;
using System.Collections.Generic;

namespace MelnoVex.LibPortable.LightsModel.Models
{
    public class HueBulbModelTypes
    {
        /// <summary>
        /// Keyed by model code and written only in the constructor, so every instance holds the
        /// same entries.
        /// </summary>
        IDictionary<string, string> map = new Dictionary<string, string>();

        public HueBulbModelTypes()
        {
            // Several codes map to one shared name. Assigning through the indexer means a repeated
            // key would replace the earlier entry rather than throw, as Add would.
            map["LCT001"] = "Hue Bulb A19";
            map["LCT007"] = "Hue Bulb A19";
            map["LCT010"] = "Hue Bulb A19";
            map["LCT014"] = "Hue Bulb A19";

            map["LCT002"] = "Hue Spot BR30";
            map["LCT003"] = "Hue Spot GU10";
            map["LCT011"] = "Hue BR30 Richer Colors";
            map["LTW011"] = "Hue BR30 White Ambiance";
            map["LST001"] = "Hue LightStrips";
            map["LLC010"] = "Hue Living Colors Iris";
            map["LLC011"] = "Hue Living Colors Bloom";
            map["LLC012"] = "Hue Living Colors Bloom";
            map["LLC006"] = "Hue Living Colors Gen3 Iris";
            map["LLC005"] = "Hue Living Colors Gen3 Bloom, Aura";
            map["LLC007"] = "Hue Living Colors Gen3 Bloom, Aura";
            map["LLC014"] = "Hue Living Colors Gen3 Bloom, Aura";
            map["LLC013"] = "Hue Disney Living Colors";

            map["LWB004"] = "Hue White";
            map["LWB006"] = "Hue White";
            map["LWB007"] = "Hue White";
            map["LWB010"] = "Hue White Lamp";
            map["LWB014"] = "Hue White Lamp";
            map["LLM001"] = "Hue Color Light Module";
            map["LLM010"] = "Hue Color Temperature Module";
            map["LLM011"] = "Hue Color Temperature Module";
            map["LLM012"] = "Hue Color Temperature Module";
            map["LTW001"] = "Hue A19 White Ambience";
            map["LTW004"] = "Hue A19 White Ambience";
            map["LTW010"] = "Hue A19 White Ambience";
            map["LTW015"] = "Hue A19 White Ambience";

            map["LTW013"] = "Hue Ambience Spot";
            map["LTW014"] = "Hue Ambience Spot";
            map["LLC020"] = "Hue Go";
            map["LST002"] = "Hue LightStrips Plus";
            map["LCT012"] = "Hue Color Candle";
            map["LTW012"] = "Hue Ambiance Candle";
            map["LTP001"] = "Hue Ambiance Pendant";
            map["LTP002"] = "Hue Ambiance Pendant";
            map["LTP003"] = "Hue Ambiance Pendant";
            map["LTP004"] = "Hue Ambiance Pendant";
            map["LTP005"] = "Hue Ambiance Pendant";
            map["LTD003"] = "Hue Ambiance Pendant";

            map["LTF001"] = "Hue Ambiance Ceiling";
            map["LTF002"] = "Hue Ambiance Ceiling";
            map["LTC001"] = "Hue Ambiance Ceiling";
            map["LTC002"] = "Hue Ambiance Ceiling";
            map["LTC003"] = "Hue Ambiance Ceiling";
            map["LTC004"] = "Hue Ambiance Ceiling";
            map["LTD001"] = "Hue Ambiance Ceiling";
            map["LTD002"] = "Hue Ambiance Ceiling";

            map["LFF001"] = "Hue Ambiance Floor";
            map["LTT001"] = "Hue Ambiance Table";
            map["LDT001"] = "Hue Ambiance Downlight";
            map["LDF002"] = "Hue White Wall Washer";
            map["LDF001"] = "Hue White Ceiling";
            map["LDD001"] = "Hue White Table";
            map["LDD002"] = "Hue White Floor";
            map["MWM001"] = "Hue White 1-10V";

            map["HBL001"] = "Hue Beyond Table";
            map["HBL002"] = "Hue Beyond Pendant";
            map["HBL003"] = "Hue Beyond Ceiling";
            map["HEL001"] = "Hue Entity Table";
            map["HEL002"] = "Hue Entity Pendant";
            map["HIL001"] = "Hue Impulse Table";
            map["HIL002"] = "Hue Impulse Pendant";

            map["HML001"] = "Hue Phoenix Centerpiece";
            map["HML002"] = "Hue Phoenix Ceiling";
            map["HML003"] = "Hue Phoenix Pendant";
            map["HML004"] = "Hue Phoenix Wall";
            map["HML005"] = "Hue Phoenix Table";
            map["HML006"] = "Hue Phoenix Downlight";
        }

        public virtual String getReadableModelType(string shortModelType)
        {
            // Checked first because ContainsKey throws ArgumentNullException on a null key.
            if (shortModelType == null)
            {
                return "Bulb";
            }

            // An unknown code yields an empty string here, which the next check turns into "Bulb";
            // for example, any code missing from the table returns "Bulb".
            string value = map.ContainsKey(shortModelType) ? map[shortModelType] : "";

            // This check also covers a stored name that is null or empty, though the constructor
            // stores none.
            if (value == null || value.Equals(""))
            {
                value = "Bulb";
            }

            return value;
        }
    }
}
