/*
 * Fills in the fixed metadata of the Old Western Town scene graph when Prepare runs: its
 * identifier, name, artwork, colours, labels and purchase data.
 */
using System;
using System.Collections.Generic;
using Carbon;
using Carbon.Nodes;
using Carbon.Nodes.AppRuntime;
using Nodes;
using Nodes.Data;

namespace LorsaLia.Carbon 
{
	public partial class OldWesternTown : NodeGraphBase
	{
		public override void Prepare() 
		{
			SOLUTIONGUID = "S6ac184870bbe476c80d293e940876025";
			Name = "Old Western Town";
			Description = "";
			Icon1 = "paralax_western.jpg";
			Icon2 = "";
			Icon3 = "";
			Image1 = "image_western.jpg";
			Image2 = "image_western.jpg";
			Image3 = "";
			Data1 = "#a88e7f";
			Data2 = "#e0bd99";
			// A single comma-separated string holding 19 labels, the last being Master volume.
			Data3 = "Music,Background,Horizon,Background rumble,Wind,Fire,Horses,Dogs,Coyotes,Rooster,Eagles,Cattle drive,Lasso,Gunshot,Footsteps,Blacksmith,Saloon doors,Store bell,Master volume";
			Preload = false;
			// Each of these two lines parses the JSON anew, so CustomDataDefault and CustomData
			// are separate dictionaries and editing one leaves the other unchanged.
			CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_OldWesternTown\"}", new Nodes.JsonConverters.Int32Converter()); 
			CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_OldWesternTown\"}", new Nodes.JsonConverters.Int32Converter()); 
			Index = 22;
			NodesCountInSolution = 330;
		}
	}
}
