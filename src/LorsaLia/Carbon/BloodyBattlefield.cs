/*
 * Sets this scene graph's metadata when it is prepared: its name, icon and image file names, two
 * hex colour strings, a comma-separated list of labels in Data3, and custom data parsed from JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Carbon;
namespace LorsaLia.Carbon
{
	public partial class BloodyBattlefield : global::Carbon.Nodes.AppRuntime.NodeGraphBase
	{
		public override void Prepare()
		{
			SOLUTIONGUID = "S7ef75ac3b0344be0a8c805888656c246";
			Name = "Bloody Battlefield";
			Description = "";
			Icon1 = "paralax_battlefield.jpg";
			Icon2 = "";
			Icon3 = "";
			Image1 = "image_battlefield.jpg";
			Image2 = "image_battlefield.jpg";
			Image3 = "";
			Data1 = "#6b522a";
			Data2 = "#a07d4a";
			Data3 = "Music: battle is on, Music: ceasefire,Music: victory,Swords,Bows and arrows,Punches,Moans,Knights,Explosions,Fireballs,Horses,Footsteps,Thunder,Fire,Wind,Master volume";
			Preload = true;
			CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string,object>>("{\"BoughtScene\":true,\"IAPProductID\":\"\"}",  new Nodes.JsonConverters.Int32Converter());
			// This is parsed again rather than assigned from CustomDataDefault, so it is a
			// separate dictionary and changes to it leave the default unchanged.
			CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string,object>>("{\"BoughtScene\":true,\"IAPProductID\":\"\"}",  new Nodes.JsonConverters.Int32Converter());
			Index = 1;
			NodesCountInSolution = 309;
		}
	}
}
