/*
 * Sets the fixed description of the Enigmatic Castle scene when Prepare runs: its name, image file
 * names, two hex colors, a label list and a purchase-state dictionary.
 */
using System;
using System.Collections.Generic;
using Carbon.Nodes;
using Newtonsoft.Json;
using Carbon.Nodes.AppRuntime;

namespace LorsaLia.Carbon
{
    public partial class EnigmaticCastle : NodeGraphBase
    {
        public override void Prepare()
        {
            SOLUTIONGUID = "S920c7252b31f4d8a9d49edf62f8829df";
            Name = "Enigmatic Castle";
            Description = "";
            Icon1 = "paralax_castle.jpg";
            Icon2 = "";
            Icon3 = "";
            Image1 = "image_castle.jpg";
            Image2 = "image_castle.jpg";
            Image3 = "";
            Data1 = "#6c797b";
            Data2 = "#8fa6a9";
            // Fifteen comma-separated labels held in one string, ending with Master volume.
            Data3 = "Music,Monsters,Owls,Crows,Vermin,Doors,Footsteps,Thunder,Drawbridge,Whispers,Creaking,Fire,Wind,Rain,Master volume";
            Preload = false;
            CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{'BoughtScene':false,'IAPProductID':'iAP_EnigmaticCastle'}", new global::Nodes.JsonConverters.Int32Converter());
            // This parses the JSON again instead of reusing CustomDataDefault, so the two fields
            // hold separate dictionaries and changing BoughtScene here leaves the default
            // untouched.
            CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{'BoughtScene':false,'IAPProductID':'iAP_EnigmaticCastle'}", new global::Nodes.JsonConverters.Int32Converter());
            Index = 5;
            NodesCountInSolution = 223;
        }
    }
}
