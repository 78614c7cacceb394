/*
 * Declares the node fields of a partial graph class derived from NodeGraphBase, with each field
 * holding its own node created by a field initializer. C# runs these initializers before the
 * base() call, so every field is already non-null while the NodeGraphBase constructor runs. The
 * fields are public and mutable, and nothing here links them to one another or to the base class,
 * so any wiring between them happens outside the code shown.
 */
using Carbon;
using Carbon.Nodes;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;
using Carbon.Nodes.Light;

namespace LorsaLia.Carbon
{
	public partial class TavernInn : NodeGraphBase
	{
		/// <summary>
		/// This is the only NodeTickerLoop field, and it is created with the class's default
		/// constructor like every other node here.
		/// </summary>
		public NodeTickerLoop TimeLoop4 = new NodeTickerLoop();
		/// <summary>
		/// Most of the fields below come in runs of a user slider, then sometimes an occurrence
		/// slider, then a boolean. Only the names group them, and neither the types nor the order
		/// enforce which slider belongs to which boolean.
		/// </summary>
		public NodeUserSlider UserSliderChatter1 = new NodeUserSlider();
		public NodeBoolean BooleanChatter1 = new NodeBoolean();
		public NodeUserSlider UserSliderGlass = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderGlass = new NodeOccurrenceSlider();
		public NodeBoolean BooleanGlass = new NodeBoolean();
		public NodeUserSlider UserSliderFire2 = new NodeUserSlider();
		public NodeBoolean BooleanFire2 = new NodeBoolean();
		public NodeUserSlider UserSliderCoins = new NodeUserSlider();
		public NodeBoolean BooleanCoins = new NodeBoolean();
		public NodeUserSlider UserSliderMusic5 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider7 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanMusic5 = new NodeBoolean();
		public NodeUserSlider UserSliderCats = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderCats = new NodeOccurrenceSlider();
		public NodeBoolean BooleanCats = new NodeBoolean();
		public NodeUserSlider UserSliderLaughs = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderLaughs = new NodeOccurrenceSlider();
		public NodeBoolean BooleanLaughs = new NodeBoolean();
		public NodeUserSlider UserSliderDoors1 = new NodeUserSlider();
		public NodeBoolean BooleanDoors1 = new NodeBoolean();
		public NodeUserSlider UserSliderRain = new NodeUserSlider();
		public NodeBoolean BooleanRain = new NodeBoolean();
		public NodeUserSlider UserSliderPouring = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderPouring = new NodeOccurrenceSlider();
		public NodeBoolean BooleanPouring = new NodeBoolean();
		public NodeUserSlider UserSliderCorks = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderCorks = new NodeOccurrenceSlider();
		public NodeBoolean BooleanCorks = new NodeBoolean();
		public NodeUserSlider UserSliderTableware = new NodeUserSlider();
		/// <summary>
		/// The name of this occurrence slider does not match the Tableware slider and boolean on
		/// either side of it. Treat the field name as the identifier, not its position in the list.
		/// </summary>
		public NodeOccurrenceSlider OccurrenceSliderFootsteps2 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanTableware = new NodeBoolean();
		public NodeUserSlider UserSliderBurps = new NodeUserSlider();
		public NodeBoolean BooleanBurps = new NodeBoolean();
		public NodeUserSlider UserSliderFootsteps3 = new NodeUserSlider();
		/// <summary>
		/// Here too the name, Tableware, differs from the Footsteps3 fields around it, so any code
		/// that pairs fields must pair them by name.
		/// </summary>
		public NodeOccurrenceSlider OccurrenceSliderTableware = new NodeOccurrenceSlider();
		public NodeBoolean BooleanFootsteps3 = new NodeBoolean();
		/// <summary>
		/// These three occurrence sliders sit apart from the Coins, Doors1 and Burps fields they
		/// share a name with.
		/// </summary>
		public NodeOccurrenceSlider OccurrenceSliderCoins = new NodeOccurrenceSlider();
		public NodeOccurrenceSlider OccurrenceSliderDoors1 = new NodeOccurrenceSlider();
		public NodeOccurrenceSlider OccurrenceSliderBurps = new NodeOccurrenceSlider();
		/// <summary>
		/// There are fourteen user sliders here, Variation49 through Variation62, and they have no
		/// boolean or occurrence slider beside them.
		/// </summary>
		public NodeUserSlider Variation49 = new NodeUserSlider();
		public NodeUserSlider Variation50 = new NodeUserSlider();
		public NodeUserSlider Variation51 = new NodeUserSlider();
		public NodeUserSlider Variation52 = new NodeUserSlider();
		public NodeUserSlider Variation53 = new NodeUserSlider();
		public NodeUserSlider Variation54 = new NodeUserSlider();
		public NodeUserSlider Variation55 = new NodeUserSlider();
		public NodeUserSlider Variation56 = new NodeUserSlider();
		public NodeUserSlider Variation57 = new NodeUserSlider();
		public NodeUserSlider Variation58 = new NodeUserSlider();
		public NodeUserSlider Variation59 = new NodeUserSlider();
		public NodeUserSlider Variation60 = new NodeUserSlider();
		public NodeUserSlider Variation61 = new NodeUserSlider();
		public NodeUserSlider Variation62 = new NodeUserSlider();
		public NodeUserSlider UserSliderViolinist = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider8 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanViolinist = new NodeBoolean();
		/// <summary>
		/// Unlike the other booleans, this one follows no slider of a matching name.
		/// </summary>
		public NodeBoolean UserOwnsScene3 = new NodeBoolean();
		public NodeUserSlider UserSliderPiano = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider9 = new NodeOccurrenceSlider();
		public NodeBoolean Booleanpiano = new NodeBoolean();
		/// <summary>
		/// This is the only NodeRandomSlider field in the class.
		/// </summary>
		public NodeRandomSlider SimpleRandomBetween5 = new NodeRandomSlider();
		public NodeUserSlider SkyColor3 = new NodeUserSlider();
		public NodeBoolean ManualSkyColor3 = new NodeBoolean();
		public NodeBoolean DynamicSkySat3 = new NodeBoolean();
		public NodeUserSlider BgBrightness3 = new NodeUserSlider();
		public NodeBoolean MuteAll3 = new NodeBoolean();
		public NodeUserSlider MasterVolume3 = new NodeUserSlider();
		/// <summary>
		/// The constructor body is empty, and all node creation comes from the field initializers
		/// above, which have already run by the time base() returns.
		/// </summary>
		public TavernInn() : base()
		{
		}
		
	}
}
