/*
 * Fills in one scene graph's settings when Prepare runs: a display name, icon and image file
 * names, two colour strings, a comma-joined label list and a purchase-state dictionary.
 */
using System.Collections.Generic;

namespace LorsaLia.Carbon
{
    public partial class SecretiveSewer : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        public override void Prepare()
        {
            SOLUTIONGUID = "Sc01e9fc2428e469db7c634b8b80af2ee";
            Name = "Secretive Sewer";
			Description = "";
			Icon1 = "paralax_sewer.jpg";
			Icon2 = "";
			Icon3 = "";
			Image1 = "image_sewer.jpg";
			Image2 = "image_sewer.jpg";
			Image3 = "";
			Data1 = "#38781e";
			Data2 = "#a1c274";
			// Joins twelve labels into one comma-separated string, so code that splits it on
			// commas gets them back in this order.
			Data3 = "Music"+","+"Pipes"+","+"Manhole"+","+"Vermin"+","+"Weird noises"+","+"Monsters"+","+"Dripping"+","+"Wind"+","+"Footsteps"+","+"Whispers"+","+"Traffic"+","+"Master volume";
            Preload = false;
            CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_SecretiveSewer\"}", new Nodes.JsonConverters.Int32Converter());
            // Parses the same JSON a second time, so CustomData is a separate dictionary from
            // CustomDataDefault and changing it leaves the defaults untouched.
            CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_SecretiveSewer\"}", new Nodes.JsonConverters.Int32Converter());
            Index = 11;
			NodesCountInSolution = 233;
        }
    }
}
