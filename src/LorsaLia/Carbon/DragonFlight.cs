/*
 * Overrides Prepare to fill in this node graph's fixed scene settings: its identity, display
 * images, labels and custom data, all in one pass.
 */
using System;
using System.Collections.Generic;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.AppControls;
using Nodes;

namespace LorsaLia.Carbon
{
	public partial class DragonFlight : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		public override void Prepare() 
		{ 
			SOLUTIONGUID="S44bade2fd7b14c14a4415707e3cd63ee"; 
			Name="Dragon Flight"; 
			Description=""; 
			Icon1="paralax_dragonflight.jpg"; 
			Icon2=""; 
			Icon3=""; 
			Image1="image_dragonflight.jpg"; 
			Image2="image_dragonflight.jpg"; 
			Image3=""; 
			Data1="#5a7973"; 
			Data2="#a09786"; 
			// A comma-separated list of labels, with no spaces after the commas.
			Data3="Music: peaceful,Music: eerie,Music: attack,Dragon wings,Flying dragons,Dragon breath,Fireballs,Master volume"; 
			Preload=false; 
			CustomDataDefault=Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<String,Object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_DragonFlight\"}", new Nodes.JsonConverters.Int32Converter());
			// The same JSON is parsed a second time, so CustomData is a separate dictionary, and
			// changing it leaves CustomDataDefault as it was.
			CustomData=Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<String,Object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_DragonFlight\"}", new Nodes.JsonConverters.Int32Converter());
			Index=14;
			NodesCountInSolution=126;
		}
	}
}
