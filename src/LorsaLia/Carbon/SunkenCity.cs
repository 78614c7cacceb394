/*
 * Sets the fixed metadata of the Sunken City node graph when Prepare runs: its name, image file
 * names, hex strings, a label list, the preload flag, the index, a node count and default custom
 * data parsed from JSON.
 */
using System;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Newtonsoft.Json;

namespace LorsaLia.Carbon
{
	/// <summary>
	/// Defines a project node.
	/// </summary>
	public partial class SunkenCity:global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		public override void Prepare()
		{
			base.SOLUTIONGUID = "Sf64836acf72c4b4f8f552cb5421ba815";
			base.Name = "Sunken City";
			base.Description = "";
			base.Icon1 = "paralax_sunkencity.jpg";
			base.Icon2 = "";
			base.Icon3 = "";
			base.Image1 = "image_sunkencity.jpg";
			base.Image2 = "image_sunkencity.jpg";
			base.Image3 = "";
			base.Data1 = "#065F88";
			base.Data2 = "#1FAED7";
			// Eleven comma-separated labels held in one string.
			base.Data3 = "Music,Bubbles,Water,Background,Background rumble,Drone,Dolphins,Whales,Underwater creatures,Diver,Master volume";
			base.Preload = false;
			// Both dictionaries are parsed separately from the same JSON, so CustomData and
			// CustomDataDefault are distinct objects and changing one leaves the other as it was.
			base.CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string,object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_SunkenCity\"}",new Nodes.JsonConverters.Int32Converter());
			base.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string,object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_SunkenCity\"}",new Nodes.JsonConverters.Int32Converter());
			base.Index = 32;
			NodesCountInSolution = 198;
		}
	}
}
