/*
 * Sets the fixed settings of the Medieval Market node graph in Prepare: its name, artwork files,
 * sound labels and custom data.
 */
using Carbon.Nodes.AppRuntime;
using System.Collections.Generic;

namespace LorsaLia.Carbon
{
	public partial class MedievalMarket : NodeGraphBase
    {
		public override void Prepare()
        {
			SOLUTIONGUID = "Sc4edc0568918464c942e42e2d4c39344";
			Name = "Medieval Market";
			Description = "";
			Icon1 = "paralax_market.jpg";
			Icon2 = "";
			Icon3 = "";
			Image1 = "image_market.jpg";
			Image2 = "image_market.jpg";
			Image3 = "";
			Data1 = "#a34e29";
			Data2 = "#bb795c";
			// One comma-separated string of nineteen labels, ending with Master volume.
			Data3 = "Music,Horses,Cow,Sheep,Pigs,Dogs,Chickens,Rooster,Pigeons,Birds,Blacksmith,Hand carts,Boxes,Church bells,Chatter,Footsteps,Wind,Fire,Master volume";
			Preload = true;
			CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":true,\"IAPProductID\":\"\"}", new Nodes.JsonConverters.Int32Converter());
			// This is parsed a second time rather than copied from CustomDataDefault, so the two
			// are separate dictionaries and later edits to one leave the other unchanged.
			CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":true,\"IAPProductID\":\"\"}", new Nodes.JsonConverters.Int32Converter());
			Index = 0;
			NodesCountInSolution = 342;
		}
	}
}
