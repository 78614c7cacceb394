/*
 * Sets this graph's fixed scene metadata from literals when Prepare runs: identifiers, names, file
 * names, data strings, custom data, index and node count.
 */
using System;
using System.Collections.Generic;
using Carbon.Nodes.AppRuntime;
using Newtonsoft.Json;
using Nodes;
using Nodes.JsonConverters;

namespace LorsaLia.Carbon
{
	public partial class SailingOversea : NodeGraphBase
	{

		/// <summary>
		/// Calling it again resets CustomData to its starting contents.
		/// </summary>
		public override void Prepare ()
		{
			SOLUTIONGUID = "Se403390b907d4671ab613677e6ed15d6";
			Name = "Sailing Oversea";
			Description = "";
			Icon1 = "paralax_sea.jpg";
			Icon2 = "";
			Icon3 = "";
			Image1 = "image_sea.jpg";
			Image2 = "image_sea.jpg";
			Image3 = "";
			Data1="#2f4238";
			Data2="#57695f";
			Data3="Music,Sails,Horns,Splashes,Thunder,Seagulls,Explosions,Waves,Ship,Wind,Master volume";
			Preload = false;
			CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>> ("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_SailingOversea\"}", new Int32Converter ());
			// Parsed separately from CustomDataDefault, giving two distinct dictionaries, so edits
			// to CustomData leave the default intact.
			CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>> ("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_SailingOversea\"}", new Int32Converter ());
			Index = 8;


			NodesCountInSolution = 184;
		}

	}
}
