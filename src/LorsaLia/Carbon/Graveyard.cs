/*
 * Sets the Graveyard scene's fixed metadata in Prepare: its identifier, image file names, two hex
 * colour values, a label list and default custom data holding a purchase flag and product ID.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Nodes;
using Carbon.Nodes.AppRuntime;


    namespace LorsaLia.Carbon
    {   
      
        public partial class Graveyard :NodeGraphBase
        {
        
            public override void Prepare()
            {
                SOLUTIONGUID = "Sf46b69fedfb34b18968c88966da5ed59";
				Name =  "Graveyard";
				Description = "";

			
				Icon1 = "paralax_graveyard.jpg";
				Icon2 = "" ;
				Icon3 = "" ;
				
				Image1 = "image_graveyard.jpg";
				Image2 = "image_graveyard.jpg";
				Image3 = "";
			

			
				Data1 = "#313339";
				Data2 = "#5d606b";
				// Sixteen labels in one comma-separated string; "Master volume" contains a space,
				// so only commas separate entries.
				Data3 = "Music,Background,Drone,Rain,Wind,Thunder,Crows,Ravens,Owls,Bats,Werewolfs,Monsters,Zombies,Spirits,Tombstone,Master volume";
			
				
				Preload = false;
				
				// Parsing the same JSON twice gives CustomDataDefault and CustomData separate
				// dictionaries, so edits to CustomData leave the defaults unchanged.
				CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_Graveyard\"}" , new Nodes.JsonConverters.Int32Converter());
				CustomData = JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_Graveyard\"}" , new Nodes.JsonConverters.Int32Converter());
							
				
				Index = 21;
				NodesCountInSolution = 255;

            }

            }

}
