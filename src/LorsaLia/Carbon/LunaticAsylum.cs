/*
 * Prepare fills in this scene graph's metadata: its identifier, display name, image file names,
 * two hex colour strings, a comma-separated list of names, and custom data parsed from JSON.
 */
using System.Collections.Generic;
using Carbon.Nodes.AppRuntime;
using Newtonsoft.Json;
using Nodes.JsonConverters;

namespace LorsaLia.Carbon
{
    public partial class LunaticAsylum : NodeGraphBase
    {
        public override void Prepare()
        {
            SOLUTIONGUID = @"Sbe1282c3dc51455bae5033689853eb89";
		 Name = "Lunatic Asylum";
		 Description = "";
		 Icon1 = @"paralax_asylum.jpg";
		 Icon2 = @"";
		 Icon3 = @"";
		 Image1 = @"image_asylum.jpg";
		 Image2 = @"image_asylum.jpg";
		 Image3 = @"";
		 Data1 = @"#635c4c";
		 Data2 = @"#898376";
		 Data3 = @"Music,Background,Wind,Clock,Tic,Breathing,Panting,Heartbeat slow,Heartbeat fast,Infernal voices,Screams,Crying,Laughs,Whispers,Mumbling,Footsteps,Doors,Weird noises,Master volume";
		 Preload = false;
		 // Each of these two properties gets its own DeserializeObject call, so they hold separate
		 // dictionaries; changing CustomData leaves CustomDataDefault as it was.
		 CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_LunaticAsylum\"}", new Int32Converter());
		 CustomData = JsonConvert.DeserializeObject<Dictionary<string,object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_LunaticAsylum\"}", new Int32Converter());
		 Index = 24;
		 NodesCountInSolution = 315;

        }
    }
}
