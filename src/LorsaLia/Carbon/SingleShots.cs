/*
 * Sets the fixed descriptive settings of the SingleShots node graph when Prepare runs: its
 * identifier, name, blank text and image fields, preload flag, starting custom data and position
 * counts.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Nodes;


namespace LorsaLia.Carbon
{
    public partial class SingleShots : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        public override void Prepare()
        {
			this.SOLUTIONGUID = "S1dbaa9bbac4341a7a29466f7eb17b9e0";
			this.Name = "SingleShots";
			this.Description = "";
			this.Icon1 = "";
			this.Icon2 = "";
			this.Icon3 = "";
			this.Image1 = "";
			this.Image2 = "";
			this.Image3 = "";
			this.Data1 = "";
			this.Data2 = "";
			this.Data3 = "";
			this.Preload = true;
			// Default and current custom data are parsed from the same JSON text in separate
			// calls, so each gets its own dictionary starting with BoughtScene set to true.
			this.CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, System.Object>>("{\"BoughtScene\":true}", new JsonConverter[] {new Nodes.JsonConverters.Int32Converter()});
			this.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, System.Object>>("{\"BoughtScene\":true}", new JsonConverter[] {new Nodes.JsonConverters.Int32Converter()});
			this.Index = 36;
			this.NodesCountInSolution = 91;
		}
    }
}
