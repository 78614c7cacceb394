/*
 * Prepare sets one scene's metadata: identifiers, display text, image file names, hex colour
 * values, a comma-separated list of sound labels and custom data parsed from JSON.
 */
using Carbon.Nodes.AppRuntime;
using Newtonsoft.Json;

namespace LorsaLia.Carbon
{
public partial class WildWestSaloon : NodeGraphBase {
    public override void Prepare() {
SOLUTIONGUID = "S57fb45e9450a4519a68af7627c880257";
Name = "Wild West Saloon";
Description = "";
Icon1 = "paralax_saloon.jpg";
Icon2 = "";
Icon3 = "";
Image1 = "image_saloon.jpg";
Image2 = "image_saloon.jpg";
Image3 = "";
Data1 = "#4E3722";
Data2 = "#B79461";
// Labels are split only by commas with no following space, while some labels contain spaces of
// their own.
Data3 = "Music: country,Music: harmonica,Music: tension,Fire,Background rumble,Background,Chatter,Chatter loud,Pouring,Tableware,Glass,Coins,Playing cards,Laughs,Footsteps,Footsteps spurs,Drunk men,Saloon doors,Horses,Dogs,Coyotes,Eagles,Gunshot,Master volume";
Preload = false;
// Each dictionary comes from its own parse of the same JSON, so they start equal but are separate
// objects, and changing CustomData leaves this default untouched.
CustomDataDefault = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_WildWestSaloon\"}", new Nodes.JsonConverters.Int32Converter());
CustomData = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, object>>("{\"BoughtScene\":false,\"IAPProductID\":\"iAP_WildWestSaloon\"}", new Nodes.JsonConverters.Int32Converter());


Index = 29;
NodesCountInSolution = 424;

		}
	}
}
