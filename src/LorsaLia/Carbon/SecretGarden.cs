/*
 * Sets the fixed descriptive values of one node graph in an override of the base class's Prepare:
 * name, image file names, two hex colour strings, a label list and a custom-data dictionary read
 * from JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Nodes;
using Carbon;

namespace LorsaLia.Carbon   
{
    public partial class SecretGarden : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {       
        public override void Prepare()
        {
            SOLUTIONGUID = "Se707e29af4e44342aa8d0711ce5902a7";
            Name = "Secret Garden";
            Description = "";
            Icon1 = "paralax_secretgarden.jpg";
            Icon2 = "";
            Icon3 = "";
            Image1 = "image_secretgarden.jpg";
            Image2 = "image_secretgarden.jpg";
            Image3 = "";
            Data1 = "#462e0a";
            Data2 = "#724c13";
            // Seventeen labels in one comma-separated string.
            Data3 = "Music: peaceful,Music: mysterious,Background,Fairy bells,Bells,Wind,Stream,Birds,Songbirds,Nightingale,Woodpeckers,Owls,Bees,Crickets,Frogs,Gate,Master volume";
            Preload = false;
            CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_SecretGarden\"}", new Nodes.JsonConverters.Int32Converter());
            // Parsing the same JSON a second time gives CustomData its own dictionary, so changing
            // it leaves CustomDataDefault untouched.
            CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_SecretGarden\"}", new Nodes.JsonConverters.Int32Converter());
            Index = 23;
            NodesCountInSolution = 278;
        }
        
    }
}
