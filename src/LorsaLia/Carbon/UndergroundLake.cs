/*
 * Sets the metadata of the Underground Lake scene graph when Prepare runs: its name, image file
 * names, two colour strings, a list of sound labels and custom data read from JSON.
 */
using System.Collections.Generic;
using Carbon.Nodes.AppRuntime;
using Newtonsoft.Json;

namespace LorsaLia.Carbon {
    public partial class UndergroundLake : NodeGraphBase {
        public override void Prepare() {
            SOLUTIONGUID = "S8ee2e39bad6c4f5e80ad25a5ef774834";
            Name = "Underground Lake";
            Description = "";
            Icon1 = "paralax_undergroundlake.jpg";
            Icon2 = "";
            Icon3 = "";
            Image1 = "image_undergroundlake.jpg";
            Image2 = "image_undergroundlake.jpg";
            Image3 = "";
            Data1 = "#493230";
            Data2 = "#C17C59";
            // A comma-separated list of ten labels, the last being the master volume.
            Data3 = "Drone,Background,Splashes,Bubbles,River,Waves,Wind,Dripping,Rumble,Master volume";
            Preload = false;
            CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string,object>>("{\n  \"BoughtScene\": false,\n  \"IAPProductID\": \"\"\n}", new Nodes.JsonConverters.Int32Converter());


            // This is parsed again from the same JSON rather than copied from CustomDataDefault,
            // so the two dictionaries are separate objects and changing one leaves the other as it
            // was.
            CustomData = JsonConvert.DeserializeObject<Dictionary<string,object>>("{\n  \"BoughtScene\": false,\n  \"IAPProductID\": \"\"\n}", new Nodes.JsonConverters.Int32Converter());

            Index = 33;
            NodesCountInSolution = 125;
        }
    }
}
