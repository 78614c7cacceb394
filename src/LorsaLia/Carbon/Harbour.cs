/*
 * Prepare fills in fixed settings for the Harbour scene graph: identifiers, image file names, two
 * hex colour strings, a comma-separated label list and custom data parsed from JSON.
 */
using System.Collections.Generic;

namespace LorsaLia.Carbon {
	public partial class Harbour : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		public override void Prepare()
		{
			SOLUTIONGUID = "S9c5310219aa041d0bf94fbd178feaacb";
			Name = "Harbour";
			Description = "";
			Icon1 = "paralax_harbour.jpg";
			Icon2 = "";
			Icon3 = "";
			Image1 = "image_harbour.jpg";
			Image2 = "image_harbour.jpg";
			Image3 = "";
			Data1 = "#013860";
			Data2 = "#0080BF";
			// Labels are split by commas alone, and spaces inside a name such as "Fishing rod"
			// belong to that label.
			Data3 = "Music,Background,Chatter,Water,Waves,Stream,Splashes,Boat,Sails,Fishing rod,Horns,Footsteps,Hand carts,Boxes,Carpenter,Seagulls,Horses,Dogs,Chickens,Rooster,Church bells,Coins,Wind,Fire,Master volume";
			Preload = false;
			CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_Harbour\"}", new Nodes.JsonConverters.Int32Converter()); 
			// A second parse gives CustomData its own dictionary, so changes made to it leave
			// CustomDataDefault untouched.
			CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_Harbour\"}", new Nodes.JsonConverters.Int32Converter()); 
		    Index = 28;


			NodesCountInSolution = 392;
		}
	}
}
