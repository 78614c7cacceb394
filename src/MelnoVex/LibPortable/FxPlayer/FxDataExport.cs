/*
 * Writes a bank of effects to the debug log as one JSON document. ExportBank turns each effect
 * into two rows, one per key track, by calling ExportFxDataGetRow. It then logs the rows between
 * banner lines inside a wrapper that carries a version. Each row is a JSON object built by joining
 * strings, holding the keys, empty file paths and the effect name with the track number added.
 */
namespace MelnoVex.LibPortable.FxPlayer {
    using MelnoVex.LibPortable.Debug;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class FxDataExport {
        public static void ExportBank(IFxBank bank) {
            // Two rows per effect, so lineCount runs 0 and 1 for the first effect and 2 and 3 for
            // the next; an empty bank gives "rows":[].
            String[] lines = new string[bank.GetFxList().Count * 2];
            int lineCount = 0;
            for (int index = 0; index < bank.GetFxList().Count; index++) {
                // Track 1 rows use Keys and the suffix ".1", track 2 rows use KeysTrack2 and ".2";
                // an effect named Rain gives Rain.1 and Rain.2.
                lines[lineCount] = ExportFxDataGetRow(bank.GetFxList()[index], bank.GetFxList()[index].Keys, "1");
                lineCount++;
                lines[lineCount] = ExportFxDataGetRow(bank.GetFxList()[index], bank.GetFxList()[index].KeysTrack2, "2");
                lineCount++;
            }

            Dlog.s("\n***************************************************************\n");
            Dlog.s("\n** Export ******************************************************\n");
            Dlog.s("\n***************************************************************\n");
            Dlog.s("{\"version\":1,\"rows\":[" + string.Join(",", lines) + "]}\n");
            Dlog.s("\n***************************************************************\n");
            Dlog.s("\n***************************************************************\n");
        }
        public static string ExportFxDataGetRow(FxData fxdata, List<FxKey> Keys, string postFix) {
            String fxName = fxdata.name + "." + postFix;
            String keysJson = "[";
            for (int i = 0; i < Keys.Count; i++) {
                FxKey key = Keys[i];
                // Every key but the last gets a trailing comma, so three keys join as k0,k1,k2 and
                // an empty list gives [].
                string comma = (i < Keys.Count - 1) ? "," : "";
                // on is written as true only when it equals true; any other value writes false.
                keysJson += "{\"on\":" + ((key.on == true) ? "true" : "false") + ",\"bri\":" + key.bri + ",\"sat\":" + key.sat + ",\"hue\":" + key.hue + ",\"action\":\"" + key.action +
                    "\",\"transitiontime\":" + key.transitiontime + ",\"keyTime\":" + key.keyTime + "}" + comma +
                    "\n";
            }
            keysJson += "]";
            String data = "{\n" +
              "  \"fxDataProperties\": {\n" +
              "    \"audioFilePath\": \"\",\n" +
              "    \"videoFilePath\": \"\"\n" +
              "  },\n" +
              "  \"keysModel\": {\n" +
              "    \"allKeys\": " + keysJson + ",\n" +
              "    \"settings\": {\n" +
              "      \"Version\": 1.0\n" +
              "    }\n" +
              "  },\n" +
              "  \"nameReadOnly\": {\n" +
              "    \"name\": \"\",\n" +
              "    \"value\": \"" + fxName + "\",\n" +
              "    \"valid\": true\n" +
              "  },\n" +
              "  \"name\": \"" + fxName + "\"\n" +
            "}";
            return data;
        }
    }
}
