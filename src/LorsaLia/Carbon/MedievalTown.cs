/*
 * Fills in the fixed metadata for one node-graph scene when Prepare runs: display name, image file
 * names, two hex colour strings, a list of sound labels and the default purchase-related custom
 * data.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Nodes.JsonConverters;
using Newtonsoft.Json;
using ManagedBass;
using Carbon;
using Carbon.Nodes;
using Carbon.Nodes.AppRuntime;

namespace LorsaLia.Carbon
{
    public partial class MedievalTown : NodeGraphBase
    {
		public override void Prepare()
        {
		    SOLUTIONGUID = "Sfed78a8aef4d4104b8b0e9f260f751be";
            Name = "Medieval Town";
            Description = "";
            Icon1 = "paralax_town.jpg";
            Icon2 = "";
    		Icon3 = "";
            Image1 = "image_town.jpg";
            Image2 = "image_town.jpg";
    		Image3 = "";
            Data1 = "#6c3600";
            Data2 = "#ae844d";
            // One comma-separated string with 23 labels, the last being the master volume control.
            Data3 = "Music: peaceful,Music: Celtic,Chatter,Wind,Footsteps,Birds,Crickets,Cow,Chickens,Dogs,Pigeons,Sheep,Pigs,Rooster,Horses,Hand carts,Carriages,Doors,Church bells,River,Watermill,Fire,Master volume";
            Preload = false;
            // The same JSON is parsed separately for CustomDataDefault and CustomData, so each
            // gets its own dictionary and changing CustomData leaves the defaults untouched.
            CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<String,Object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_MedievalTown\"}",new Int32Converter());
            CustomData = JsonConvert.DeserializeObject<Dictionary<String,Object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_MedievalTown\"}",new Int32Converter());
            Index = 19;
            
            NodesCountInSolution = 353;
        }
    }
}
