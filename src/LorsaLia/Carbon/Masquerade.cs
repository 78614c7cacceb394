/*
 * Fills in the NodeGraphBase metadata for the Masquerade graph when Prepare runs: identifiers,
 * image names, colour and label strings, and custom data parsed from JSON.
 */
using Carbon.Nodes.AppRuntime;
using Newtonsoft.Json;
using Nodes.JsonConverters;
using System.Collections.Generic;

namespace LorsaLia.Carbon
{
	public partial class Masquerade : NodeGraphBase
	{
		public override void Prepare ()
		{
			base.SOLUTIONGUID = "S6a42f46d5cd94689ae64ba890c99f771";
			base.Name = "Masquerade";
			base.Description = "";
			base.Icon1 = "paralax_ball.jpg";
			base.Icon2 = "";
			base.Icon3 = "";
			base.Image1 = "image_ball.jpg";
			base.Image2 = "image_ball.jpg";
			base.Image3 = "";
			base.Data1 = "#5f4f49";
			base.Data2 = "#88746d";
			// Six labels packed into one comma-separated string.
			base.Data3 = "Music,Chatter,Dancing feet,Champagne,Fountain,Master volume";
			base.Preload = false;
			// Default and current custom data come from two separate parses of the same JSON, so
			// each gets its own dictionary.
			base.CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>> ("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_Masquerade\"}", new Int32Converter());
			base.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>> ("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_Masquerade\"}", new Int32Converter());
			base.Index = 12;
			NodesCountInSolution = 128;
		}
	}
}
