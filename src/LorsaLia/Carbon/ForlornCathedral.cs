using Carbon.Nodes.AppRuntime;
using System.Collections.Generic;
using Newtonsoft.Json;
using Nodes.JsonConverters;

namespace LorsaLia.Carbon
{
	public partial class ForlornCathedral : NodeGraphBase
	{
		public override void Prepare()
		{
			SOLUTIONGUID = @"S763e557e16b546d896f9bf39951ee237";

			// Data3 lists the sound layer names as one comma-separated string.
			Name = @"Forlorn Cathedral"; Description = @""; Icon1 = @"paralax_church.jpg"; Icon2 = @""; Icon3 = @""; Image1 = @"image_church.jpg"; Image2 = @"image_church.jpg"; Image3 = @""; Data1 = @"#5e6381"; Data2 = @"#787c9a"; Data3 = @"Music,Church bells,Prayer,Organs,Owls,Crows,Ravens,Torches,Thunder,Rain,Wind,Master volume"; Preload = false;
			// Both dictionaries are parsed from the same JSON, so a scene starts as not bought
			// with its store product id; keep the two strings in step when changing either.
			CustomDataDefault = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{""BoughtScene"":false,""IAPProductID"":""iAP_ForlornCathedral""}", new JsonConverter[] { new Int32Converter() });CustomData = JsonConvert.DeserializeObject<Dictionary<string, object>>(@"{""BoughtScene"":false,""IAPProductID"":""iAP_ForlornCathedral""}", new JsonConverter[] { new Int32Converter() });
			// Index sets this scene's position in the scene list.
			Index = 9; NodesCountInSolution = 211;
		}
	}
}
