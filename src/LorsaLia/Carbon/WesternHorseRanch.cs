/*
 * Fills in the fixed description of one scene graph when Prepare runs: its identifier, display
 * name, pictures, two hex strings in the #RRGGBB form, a comma-separated list of names, purchase
 * data and counts. Every value is a literal assigned to members of NodeGraphBase, and nothing here
 * is computed.
 */
namespace LorsaLia.Carbon
{
    using global::Carbon;
    using global::Carbon.Nodes;
    using global::Carbon.Nodes.AppRuntime;
    using Nodes;
    using Nodes.JsonConverters;
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public partial class WesternHorseRanch : NodeGraphBase 
    {

public override void Prepare() {

			SOLUTIONGUID = "S32da2c8a0e6a49cb9d8976c1284c1bad";

			Name = "Western Horse Ranch";

			Description = "";

			Icon1 = "paralax_ranch.jpg";
			Icon2 = "";
			Icon3 = "";

			
			
			Image1 = "image_ranch.jpg";
			Image2 = "image_ranch.jpg";
			Image3 = "";

			Data1 = "#4B1701";
			Data2 = "#9B4523";
			Data3 = "Music: country,Music: tension,Background,Drone,Wind,Fire,Crickets,Birds,Horse gallop,Horse walking,Horse whinny,Horse snort,Cow,Sheep,Pigs,Chickens,Rooster,Dogs,Cats,Eagles,Coyotes,Footsteps spurs,Footsteps,Lasso,Sweeping,Farrier,Master volume";

	    Preload = false;
	    
	    // Both dictionaries come from the same JSON text but from separate parse calls, so they
	    // are distinct objects and changing CustomData does not change CustomDataDefault;
	    // BoughtScene starts false in each.
	    CustomDataDefault = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{ ""BoughtScene"": false, ""IAPProductID"" : ""iAP_WesternHorseRanch""}", new Int32Converter());
			CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>(@"{ ""BoughtScene"": false, ""IAPProductID"" : ""iAP_WesternHorseRanch""}", new Int32Converter());
			Index = 31;

 		

			 NodesCountInSolution = 431;
                
			            
                
			    }


}
}
