/*
 * Supplies the fixed settings of one scene graph: Prepare fills inherited NodeGraphBase fields
 * with its identifier, display name, image file names, two hex colour strings, a list of labels
 * and custom data parsed from JSON.
 */
namespace LorsaLia.Carbon
{
    using global::Carbon.Nodes.AppRuntime;
    using Newtonsoft.Json;
    using Nodes;
    using Nodes.JsonConverters;
    using System;
    using System.Collections.Generic;
    
    public partial class ChinaTown : NodeGraphBase
    {
        public override void Prepare()
        {
            base.SOLUTIONGUID = "Sf1a8ac87f2ce4e1bb1970d41da3be861";
            base.Name = "China Town";
            base.Description = "";
            base.Icon1 = "paralax_chinatown.jpg";
            base.Icon2 = "";
            base.Icon3 = "";
            base.Image1 = "image_chinatown.jpg";
            base.Image2 = "image_chinatown.jpg";
            base.Image3 = "";
            base.Data1 = "#C85313";
            base.Data2 = "#9D1D07";
            // Holds seventeen comma-separated labels in one string, one of which itself contains a
            // colon.
            base.Data3 = "Music,Music: peaceful,Chatter,Chatter loud,Background,Background rumble,Drone,Fireworks,Footsteps,Chickens,Dogs,Pigs,Coins,Gong,Wind chime,Bamboo chime,Master volume";
            base.Preload = false;
            base.CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_ChinaTown\"}", new JsonConverter[] {
                        new Int32Converter()});
            // Parsed a second time rather than copied from CustomDataDefault, so the two fields
            // hold separate dictionaries and changes to CustomData leave the defaults as they
            // were.
            base.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_ChinaTown\"}", new JsonConverter[] {
                        new Int32Converter()});
            base.Index = 33;
            NodesCountInSolution = 288;
        }
    }
}
