/*
 * Sets the fixed descriptive values of the Giant Invasion scene by overriding Prepare from
 * NodeGraphBase, including custom data parsed from an embedded JSON string.
 */
using System.Collections.Generic;
using Carbon.Nodes.AppRuntime;
using Newtonsoft.Json;

namespace LorsaLia.Carbon
{
    public partial class GiantInvasion : NodeGraphBase
    {
        /// <summary>
        /// Every value is a constant, so calling Prepare again also replaces CustomData with a
        /// fresh dictionary.
        /// </summary>
        public override void Prepare()
        {
            SOLUTIONGUID = "S4ed7cd4bac924270a966b9565425cff8";
            Name = "Giant Invasion";
            Description = "";
            Icon1 = "paralax_giant.jpg";
            Icon2 = "";
            Icon3 = "";
            Image1 = "image_giant.jpg";
            Image2 = "image_giant.jpg";
            Image3 = "";
            Data1 = "#5C4035";
            Data2 = "#72544D";
            // Holds seventeen comma-separated labels in one string.
            Data3 = "Music: charge,Music: battle,Music: peaceful,Background,Background rumble,Drone,Footsteps,Breathing,Snoring,Mumbling,Rockcs,Explosions,Weird noises,Thunder,Wind,Rain,Master volume";
            Preload = false;
            CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_GiantInvasion\"}", new Nodes.JsonConverters.Int32Converter());
            // Parsing the same JSON a second time gives CustomData its own dictionary, so changes
            // to it leave CustomDataDefault unchanged.
            CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_GiantInvasion\"}", new Nodes.JsonConverters.Int32Converter());
            Index = 30;
            NodesCountInSolution = 258;
        }
    }
}
