/*
 * Prepare fills in this scene's descriptive settings: its identity, name, image files, label list
 * and purchase-related custom data.
 */
using System;
using System.Collections.Generic;

namespace LorsaLia.Carbon
{
	public partial class RagingRiver : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		public override void Prepare()
		{
			SOLUTIONGUID = "S498212ef771440a2a61458aa81fe9093";
			Name = "Raging river";
			Description = @"";
			Icon1 = @"paralax_ragingriver.jpg";
			Icon2 = @"";
			Icon3 = @"";
			Image1 = @"image_ragingriver.jpg";
			Image2 = @"image_ragingriver.jpg";
			Image3 = @"";
			Data1 = @"#152941";
			Data2 = @"#556988";
			// Holds 13 labels in one comma-separated string; two of them contain a colon, so
			// splitting on commas alone keeps each label whole.
			Data3 = @"Music: peaceful, Music: rapid, Background, River, Stream, Rapids, Wind, Birds, Crickets, Frogs, Splashes, Campfire, Master volume";
			Preload = false;
			CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>( @"{""BoughtScene"":false,""IAPProductID"":""iAP_RagingRiver""}", new Newtonsoft.Json.JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
			// Parsing the same JSON a second time gives a separate dictionary, so later changes to
			// CustomData leave CustomDataDefault unchanged.
			CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string,object>>( @"{""BoughtScene"":false,""IAPProductID"":""iAP_RagingRiver""}", new Newtonsoft.Json.JsonConverter[] { new Nodes.JsonConverters.Int32Converter() });
			Index = 34;
			NodesCountInSolution = 234;
		}
	}
}
