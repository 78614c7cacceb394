/*
 * Overrides Prepare to fill in this node graph's metadata: identifiers, display name, image file
 * names, three data strings and a custom-data dictionary parsed from JSON.
 */
using Carbon.Nodes;
using Carbon.Nodes.AppRuntime;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace LorsaLia.Carbon
{
    public partial class SirensSong : NodeGraphBase
    {


        public override void Prepare()
        {
            SOLUTIONGUID = "S11d6334d0d4a4142981f3eb68bb0003c";
            Name = "Siren's Song";
            Description = "";
            Icon1 = "paralax_mermaid.jpg";
            Icon2 = "";
            Icon3 = "";
            Image1 = "image_mermaid.jpg";
            Image2 = "image_mermaid.jpg";
            Image3 = "";
            Data1 = "#120930";
            Data2 = "#007399";
            // Data3 holds thirteen comma-separated labels in a single string.
            Data3 = "Music,Waves,Splashes,Bubbles,Background,Background rumble,Drone,Aqueous chimes,Giggling,Whales,Dolphins,Underwater creatures,Master volume";
            Preload = false;
            // The defaults and the live custom data are deserialized separately from the same
            // JSON, so each gets its own dictionary and changing one leaves the other untouched.
            CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"IAPProductID\":\"iAP_SirensSong\",\"BoughtScene\":false}", new JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
            CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"IAPProductID\":\"iAP_SirensSong\",\"BoughtScene\":false}", new JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
            Index = 27;

            NodesCountInSolution = 224;
        }
    }
}
