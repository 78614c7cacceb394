/*
 * Fills in the fixed settings of the Damp Forest node graph: its identifier, display name, image
 * file names, three data strings and its starting custom data. It only writes fields inherited
 * from NodeGraphBase and reads nothing, so each call to Prepare sets the same values.
 */
namespace LorsaLia.Carbon
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public partial class DampForest : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        public override void Prepare()
        {
            this.SOLUTIONGUID = @"Sb6af22127c3444218753b2b6c0eb6e46";
            this.Name    = @"Damp Forest";
            this.Description = @"";
            this.Icon1  =@"paralax_forest.jpg";
            this.Icon2  =@"";
            this.Icon3  =@"";
            this.Image1 = @"image_forest.jpg";
            this.Image2 = @"image_forest.jpg";
            this.Image3 = @"";
            this.Data1     = "#3e5806";
            this.Data2     = "#5c7032";
            // One comma-separated string of seventeen labels rather than a list, so anything
            // reading it must split on commas.
            this.Data3     = "Music: peaceful,Music: eerie,Background,Wolfs,Bats,Songbirds,Ravens,Crows,Owls,Woodpeckers,Birds,Crickets,Monsters,Snakes,Thunder,Wind,Master volume";
            this.Preload = false;

            this.CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_DampForest\"}", new Nodes.JsonConverters.Int32Converter());
            // Parsed again from the same JSON so that CustomData and CustomDataDefault are
            // separate dictionaries, and changing one leaves the other untouched.
            this.CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_DampForest\"}", new Nodes.JsonConverters.Int32Converter());
            this.Index = 6;
            NodesCountInSolution = 272;
        }
    }
}
