/*
 * Fills in the fixed descriptive settings of one node-graph scene when Prepare runs: its
 * identifier, display name, icon and image file names, two hex colour strings, a comma-separated
 * list of fifteen labels, and its starting custom data, all as literal values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Events;
using Carbon.Nodes.Nodes;
using Nodes;

namespace LorsaLia.Carbon
{
    public partial class TreasureMine : NodeGraphBase
    {
        public override void Prepare()
        {
            SOLUTIONGUID = "S1aec4478272e4898a105d8a55ee56e77";
            Name = "Treasure Mine";
            Description = "";
            Icon1 = "paralax_mine.jpg";
            Icon2 = "";
            Icon3 = "";
            Image1 = "image_mine.jpg";
            Image2 = "image_mine.jpg";
            Image3 = "";
            Data1 = "#6f5757";
            Data2 = "#a17e7e";
            Data3 = "Music,Monsters,Bats,Vermin,Parakeet,Rocks,Metal,Explosions,Footsteps,Background,Hewing,Carriage,Machine,Belt,Master volume";
            Preload = false;
            // CustomDataDefault and CustomData are parsed from the same JSON in separate calls, so
            // each holds its own dictionary and later changes to CustomData leave the default
            // untouched.
            CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{""BoughtScene"":false,""IAPProductID"":""iAP_TreasureMine""}", new Nodes.JsonConverters.Int32Converter());
            CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{""BoughtScene"":false,""IAPProductID"":""iAP_TreasureMine""}", new Nodes.JsonConverters.Int32Converter());

            Index = 7;
            NodesCountInSolution = 218;
        }
    }
}
