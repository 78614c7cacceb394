/*
 * Fills in the fixed metadata of one solution by overriding Prepare from the shared node-graph
 * base class; every value is a literal.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Nodes;
using Nodes.JsonConverters;

namespace LorsaLia.Carbon
{
    public partial class LavafilledCavern : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        public override void Prepare()
        {
            SOLUTIONGUID = @"S2f22c6f7527d40429dd77ee63369e42f";
            Name = @"Lavafilled Cavern";
            Description = @"";
            Icon1 = @"paralax_lava.jpg";
            Icon2 = @"";
            Icon3 = @"";
            Image1 = @"image_lava.jpg";
            Image2 = @"image_lava.jpg";
            Image3 = @"";
            Data1 = @"#512715";
            Data2 = @"#9e4a1d";
            // Data3 holds the seven labels as one comma-separated string, not as a collection.
            Data3 = @"Background,Lava,Bubbles,Inferi,Rocks,Weird noises,Master volume";
            Preload = false;
            CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>(
@"{""BoughtScene"":false,""IAPProductID"":""iAP_LavafilledCavern""}"
, new Int32Converter());
            // The same JSON is parsed a second time, so CustomData is a separate dictionary and
            // changing it leaves CustomDataDefault untouched.
            CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(
@"{""BoughtScene"":false,""IAPProductID"":""iAP_LavafilledCavern""}"
, new Int32Converter());

            Index = 16;

            NodesCountInSolution = 159;
        }
    }
}
