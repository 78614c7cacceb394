/*
 * Prepare sets the descriptive fields of this node graph: its identifier, display name, icon and
 * image file names, three data strings, index and node count, plus two custom-data dictionaries
 * built from one JSON text.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorsaLia.Carbon
{
	public partial class DesertedDesert : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		public override void Prepare()
		{
			this.SOLUTIONGUID = "S2c2888fdf04042589a45fb60afb7dc24";
			this.Name = "Deserted Desert";
			this.Description = "";
			this.Icon1 = "paralax_desert.jpg";
			this.Icon2 = "";
			this.Icon3 = "";
			this.Image1 = "image_desert.jpg";
			this.Image2 = "image_desert.jpg";
			this.Image3 = "";
			this.Data1 = "#835936";
			this.Data2 = "#d89a54";
			// One comma-separated string holding seven labels.
			this.Data3 = "Music,Background,Sandstorm,Weird noises,Snakes,Fire,Master volume";
			this.Preload = false;
			// Each call parses the JSON separately, so CustomData and CustomDataDefault start
			// equal but are separate dictionaries.
			this.CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"BoughtScene\": false, \"IAPProductID\": \"iAP_DesertedDesert\"}", new Nodes.JsonConverters.Int32Converter());
			this.CustomData = JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"BoughtScene\": false, \"IAPProductID\": \"iAP_DesertedDesert\"}", new Nodes.JsonConverters.Int32Converter());
			this.Index = 20;
			NodesCountInSolution = 140;
		}
	}
}
