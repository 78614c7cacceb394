/*
 * Describes the Soggy Swamp scene by setting fixed metadata on the inherited node-graph base in
 * Prepare.
 */
using System;
using Carbon.Nodes;
using System.Collections.Generic;
using Nodes;

namespace LorsaLia.Carbon
{
	
	public partial class SoggySwamp: global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		/// <summary>
		/// Assigns only constants, so each call gives the same values and rebuilds CustomData
		/// afresh.
		/// </summary>
		public override void Prepare ()
		{
SOLUTIONGUID = @"Sb3ee0f76f84344db9d68cdb6efd33b66";
Name = @"Soggy Swamp";
Description = @"";
Icon1 = "paralax_swamp.jpg";
Icon2 = "";
Icon3 = "";
Image1 = "image_swamp.jpg";
Image2 = "image_swamp.jpg";
Image3 = "";
Data1 = "#46543d";
Data2 = "#787e62";
// One comma-separated string rather than a list.
Data3 = "Music,Drops,Frogs,Toads,Snakes,Bugs,Crickets,Crows,Owls,Monsters,Thunder,Stream,Bubbles,Wind,Rain,Footsteps,Master volume";
Preload = false;
CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"BoughtScene\":false\u002C\"IAPProductID\":\"iAP_SoggySwamp\"}", new Nodes.JsonConverters.Int32Converter());
		    // Parsed by its own call, so CustomData is a separate dictionary from
		    // CustomDataDefault with equal contents, and changing one leaves the other intact.
		    CustomData = (Dictionary<string,object>)Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"BoughtScene\":false\u002C\"IAPProductID\":\"iAP_SoggySwamp\"}", new Nodes.JsonConverters.Int32Converter());
Index = 10;NodesCountInSolution = 285;

		}
		
	}
}
