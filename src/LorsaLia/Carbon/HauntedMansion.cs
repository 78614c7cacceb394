/*
 * Sets this scene graph's metadata when Prepare runs: its identifier, display name, image file
 * names, two hex colour strings, a comma-separated list of labels, and a purchase-state dictionary
 * parsed from JSON.
 */
using System;
using System.Collections.Generic;
using Carbon.Nodes.AppRuntime;

namespace LorsaLia.Carbon
{
    public partial class HauntedMansion : NodeGraphBase
    {
        public override void Prepare()
        {
            SOLUTIONGUID = "Sa8e532ea7c5d4d7183b05dfad0714e15";
            Name = "Haunted Mansion";
            Description = "";
            Icon1 = "paralax_hauntedmansion.jpg";
            Icon2 = "";
            Icon3 = "";
            Image1 = "image_hauntedmansion.jpg";
            Image2 = "image_hauntedmansion.jpg";
            Image3 = "";
            Data1 = "#312c1f";
            Data2 = "#4d5845";
            // Seventeen labels separated by commas, with no spaces after them.
            Data3 = "Music,Background,Ghosts,Weird noises,Werewolfs,Footsteps,Doors,Thunder,Bats,Owls,Wind,Dripping,Grandfather clock,Ghoul,Broken gramophone,Chainsaw,Master volume";
            Preload = false;
            // Each line parses the JSON on its own, so CustomData and CustomDataDefault are
            // separate dictionaries, and changing BoughtScene in CustomData leaves the default
            // unchanged.
            CustomDataDefault = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_HauntedMansion\"}", new Nodes.JsonConverters.Int32Converter());
            CustomData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_HauntedMansion\"}", new Nodes.JsonConverters.Int32Converter());
            Index = 17;
            NodesCountInSolution = 288;
        }
    }
}
