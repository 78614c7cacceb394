/*
 * Fills in the graph's descriptive settings in Prepare: identifier, display name, image file
 * names, two hex colour strings, a comma-separated label list and the custom-data dictionaries.
 */
namespace LorsaLia.Carbon
{
    using System;
    using System.Collections.Generic;
    using Carbon;
    using global::Carbon.Nodes;
    public partial class TombOfHorror : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        public override void Prepare()
        {
            this.SOLUTIONGUID = "Sdca5fccdc136405f94d36726acd77bcc";
            this.Name = "Tomb Of Horror";
            this.Description = "";
            this.Icon1 = "paralax_tomb.jpg";
            this.Icon2 = "";
            this.Icon3 = "";
            this.Image1 = "image_tomb.jpg";
            this.Image2 = "image_tomb.jpg";
            this.Image3 = "";
            this.Data1 = "#3f554e";
            this.Data2 = "#687e77";
            // Holds ten comma-separated labels; splitting on commas keeps inner spaces, so one
            // entry is "Zombie 1".
            this.Data3 = "Music,Background,Tombstone,Zombie 1,Zombie 2,Footsteps,Rats,Spirits,Wind,Master volume";
            this.Preload = false;
            // Default and current custom data come from the same JSON in two separate calls, so
            // both start equal with BoughtScene false but are distinct dictionaries, and changing
            // CustomData leaves CustomDataDefault untouched.
            this.CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_Tomb\"}", new Newtonsoft.Json.JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
            this.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_Tomb\"}", new Newtonsoft.Json.JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
            this.Index = 15;
            NodesCountInSolution = 199;
        }

    }
}
