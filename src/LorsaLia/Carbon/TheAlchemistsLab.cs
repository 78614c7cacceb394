/*
 * Sets the fixed descriptive values of one node graph in Prepare: identifier, display name, image
 * file names, two colour strings, a label list, purchase-related custom data, an index and a node
 * count.
 */
using System;
using System.Collections.Generic;
using Nodes;
using Vec = System.Numerics.Vector2;
using Newtonsoft.Json;

using Carbon.Nodes;
using Carbon.Nodes.AppRuntime;

namespace LorsaLia.Carbon
{
   public partial class TheAlchemistsLab : NodeGraphBase
    {

        public override void Prepare()
        {
            this.SOLUTIONGUID = "S4e24fb3e45e34ec397c4a7c676ec6f14";
            this.Name = "The Alchemist's Lab";
            this.Description = "";
            this.Icon1 = "paralax_alchemy.jpg";
            this.Icon2 = "";
            this.Icon3 = "";
            this.Image1 = "image_alchemy.jpg";
            this.Image2 = "image_alchemy.jpg";
            this.Image3 = "";
            // Data1 and Data2 hold hex colour strings in #RRGGBB form.
            this.Data1 = "#a54c0a";
            this.Data2 = "#e36000";
            // Nineteen labels are packed into one comma-separated string, so a label containing a
            // comma would split into two.
            this.Data3 = "Music,Boiling cauldron,Dripping,Background,Hollow background,Bottles,Pouring,Stirring,Utensils,Mortar and pestle,Sizzling,Explosions,Quill,Book,Whispers,Frogs,Clock,Fire,Master volume";
            this.Preload = false;
            // Default and live custom data are parsed from the same JSON in two separate calls, so
            // each gets its own dictionary and changing CustomData leaves CustomDataDefault
            // untouched.
            this.CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{""BoughtScene"":false,""IAPProductID"":""iAP_TheAlchemistsLab""}", new Nodes.JsonConverters.Int32Converter());
            this.CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{""BoughtScene"":false,""IAPProductID"":""iAP_TheAlchemistsLab""}", new Nodes.JsonConverters.Int32Converter());
            this.Index = 26;
            NodesCountInSolution = 334;
        }
    }
}
