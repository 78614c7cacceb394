/*
 * Prepare fills the graph's metadata with fixed literals: name, icon and image file names, two hex
 * colour strings, a comma-separated list of thirteen labels, and the default and current custom
 * data.
 */
using System;
using System.Collections.Generic;

namespace LorsaLia.Carbon
{
    public partial class IceAge: global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        public override void Prepare()
        {
            SOLUTIONGUID = "S4291960af29c4519936ead6731d00c7e";
            Name = "Ice Age";
            Description = "";
            Icon1 = "paralax_iceage.jpg";
            Icon2 = "";
            Icon3 = "";
            Image1 = "image_iceage.jpg";
            Image2 = "image_iceage.jpg";
            Image3 = "";
            Data1 = "#76848f";
            Data2 = "#b4bebd";
            Data3 = "Music,Polar bears,Bigfoot,Cracking ice,Glacier,Footsteps,Ominous sounds,Polar wind,Wind,Background,Background rumble,Frozen lake,Master volume";
            Preload = false;
            // Both dictionaries come from the same JSON literal in two separate calls. They start
            // with equal contents but are distinct objects, so editing CustomData leaves
            // CustomDataDefault unchanged.
            CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{""BoughtScene"":false,""IAPProductID"":""iAP_IceAge""}", new Newtonsoft.Json.JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
            CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{""BoughtScene"":false,""IAPProductID"":""iAP_IceAge""}", new Newtonsoft.Json.JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
            Index = 18;
            NodesCountInSolution = 254;
        }
    }
}
