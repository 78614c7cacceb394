/*
 * Fills in this scene's metadata on the node-graph base before it is used: display name, images,
 * two hex colour strings, a comma-separated list of names and purchase data parsed from JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Nodes;
using Nodes.JsonConverters;
namespace LorsaLia.Carbon
{
	public partial class TavernInn : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		public override void Prepare()
		{
			base.SOLUTIONGUID = "Sa11c2c9867c647459dc22e1e8c5c623d";
			base.Name = "Tavern Inn";
			base.Description = "";
			base.Icon1 = "paralax_tavern.jpg";
			base.Icon2 = "";
			base.Icon3 = "";
			base.Image1 = "image_tavern.jpg";
			base.Image2 = "image_tavern.jpg";
			base.Image3 = "";
			base.Data1 = "#2a2311";
			base.Data2 = "#665b3e";
			base.Data3 = "Music,Violinist,Piano,Glass,Pouring,Corks,Tableware,Laughs,Burps,Cats,Doors,Coins,Chatter,Footsteps,Fire,Rain,Master volume";
			base.Preload = false;
			base.CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_TavernInn\"}", new Int32Converter());
			// Parsed by a second, separate call, so CustomData is its own dictionary and changing
			// it leaves CustomDataDefault untouched.
			base.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_TavernInn\"}", new Int32Converter());
			base.Index = 3;
			NodesCountInSolution = 310;
		}
	}
}
