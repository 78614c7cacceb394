/*
 * Sets the fixed description of one node-graph solution when Prepare runs: an ID, display name,
 * image file names, a comma-separated list of twelve labels, and two dictionaries parsed from
 * identical JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Nodes;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Audio;

namespace LorsaLia.Carbon
{
    public partial class VoyageOfDiscovery : NodeGraphBase
    {
        #region Prepare
        /// <summary>
        /// Every assignment is a constant, so repeated calls reset CustomData back to the default
        /// JSON.
        /// </summary>
        public override void Prepare()
        {
            // --------- Solution description
SOLUTIONGUID = "S0fe064718c16413ab24624837e0e0fc1";
Name = "Voyage Of Discovery";
Description = "";
Icon1 = "paralax_travel.jpg";
Icon2 = "";
Icon3 = "";
Image1 = "image_travel.jpg";
Image2 = "image_travel.jpg";
Image3 = "";
Data1 = "#7f6a3f";
Data2 = "#bc9a6a";
Data3 = "Music,Horses,Crows,Dogs,Crickets,Birds,Frogs,Thunder,Stream,Wind,Footsteps,Master volume";
Preload = false;

// ---------- Custom Data
CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{""BoughtScene"":false,""IAPProductID"":""iAP_VoyageOfDiscovery""}", new Nodes.JsonConverters.Int32Converter());

// ---------- Custom Data Instance
CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{""BoughtScene"":false,""IAPProductID"":""iAP_VoyageOfDiscovery""}", new Nodes.JsonConverters.Int32Converter());


// Assigned only after both JSON parses succeed, because a parse exception stops Prepare before
// these lines.
Index = 4;
NodesCountInSolution = 241;
        }
        #endregion Prepare
    }
}
