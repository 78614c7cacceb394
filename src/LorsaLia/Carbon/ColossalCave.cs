/*
 * Sets up the Colossal Cave stage graph: Prepare assigns its identity, display text, image file
 * names, two hex colour values, a comma-separated list of sound labels, and custom data parsed
 * from a JSON literal.
 */
namespace LorsaLia.Carbon
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Nodes.JsonConverters;

    /// <summary>
    /// Represents a <see cref="global::Carbon.Nodes.AppRuntime.NodeGraphBase"/> graph
    /// for a Stage, named Colossal Cave.
    /// </summary>
    public partial class ColossalCave : global::Carbon.Nodes.AppRuntime.NodeGraphBase
    {
        /// <inheritdoc/>
        public override void Prepare()
        {
            SOLUTIONGUID = "S616a324d361d4171b530712d39986bcf";

            Name = "Colossal Cave";
            Description= "";
            Icon1= "paralax_cave.jpg";
            Icon2 = "";
            Icon3 = "";
            Image1= "image_cave.jpg";
            Image2= "image_cave.jpg";
            Image3= "";
            Data1 = "#094d36";
            Data2 = "#4e8754";
            // One string holding comma-separated labels, so a label cannot itself contain a comma
            // without being split in two.
            Data3 = "Music,Dripping,Background,Background rumble,Drone,Wind,Rhythm,Bats,Vermin,Monsters,Werewolfs,Snakes,Weird noises,Rocks,Master volume";
            Preload = false;
            // The same JSON is parsed twice, which gives two separate dictionaries, so later
            // changes to CustomData leave CustomDataDefault untouched.
            CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_ColossalCave\"}", new Int32Converter());;
            CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_ColossalCave\"}", new Int32Converter());;
            Index = 25;
            NodesCountInSolution = 269;
        }
    }
}
