/*
 * Fills in the inherited metadata for this node graph: identifier, display name, icon and image
 * file names, two hex colour strings, a comma-separated label list, a preload flag,
 * purchase-related custom data and a node count.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Carbon.Nodes.AppRuntime;
using Nodes;
using Nodes.JsonConverters;
namespace LorsaLia.Carbon
{
    public partial class DeadlyDungeon : NodeGraphBase
    {
        public override void Prepare()
        {
            base.SOLUTIONGUID = "S56c41b2cfbf24d8682b2f6100ec87a34";
            base.Name = "Deadly Dungeon";
            base.Description = @"";
            base.Icon1 = "paralax_dungeon.jpg";
            base.Icon2 = "";
            base.Icon3 = "";
            base.Image1 = "image_dungeon.jpg";
            base.Image2 = "image_dungeon.jpg";
            base.Image3 = "";
            base.Data1 = "#5a5b57";
            base.Data2 = "#8e8e8c";
            base.Data3 = "Music,Monsters,Dragons,Bats,Vermin,Weird noises,Screams,Metal,Footsteps,Doors,Torches,Background,Drone,Dripping,Wind,Master volume";
            base.Preload = true;
            // Each of these two lines parses the JSON on its own, so CustomData and
            // CustomDataDefault are separate dictionaries and changing one leaves the other
            // unchanged.
            base.CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, Object>>(@"{""BoughtScene"":true,""IAPProductID"":""""}", new Int32Converter());
            base.CustomData = JsonConvert.DeserializeObject<Dictionary<string, Object>>(@"{""BoughtScene"":true,""IAPProductID"":""""}", new Int32Converter());
            base.Index = 2;
            NodesCountInSolution = 301;
        }
    }
}
