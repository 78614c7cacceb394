/*
 * Declares the node instances of the VoyageOfDiscovery graph as public fields, each created by its
 * own field initializer. They cover one ticker loop, one random slider, and many user sliders,
 * occurrence sliders and booleans. The fields are public, so outside code can read and replace
 * them directly. Assigning a new node to a field changes only that field, and anything already
 * holding the old instance keeps it.
 */
using Android.Content;
using Android.OS;
using MelnoVex.LibPortable.Debug;
using Android.Content.Res;
using Carbon.Nodes;
using Carbon.Nodes.Nodes.Effects.Data;
using Carbon.Nodes.Nodes.Time;
using Carbon.Nodes.Time;
using Newtonsoft.Json;
using System.Runtime.InteropServices.ComTypes;
using Carbon.Nodes.Nodes.Effects;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.AppControls;

namespace LorsaLia.Carbon
{			
	public partial class VoyageOfDiscovery : NodeGraphBase
	{
		/// <summary>
		/// This is the only NodeTickerLoop field. The fields are not static, so each
		/// VoyageOfDiscovery instance gets its own nodes rather than sharing them with other
		/// graphs.
		/// </summary>
		public NodeTickerLoop TimeLoop5 = new NodeTickerLoop();
		/// <summary>
		/// Several names share a suffix across node types, such as Crows, Dogs1, Horses2 and
		/// Thunder1. These are still independent fields, and neither name nor declaration order
		/// links them.
		/// </summary>
		public NodeUserSlider UserSliderCrows = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderCrows = new NodeOccurrenceSlider();
		public NodeBoolean BooleanCrows = new NodeBoolean();
		public NodeUserSlider UserSliderDogs1 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderDogs1 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanDogs1 = new NodeBoolean();
		public NodeUserSlider UserSliderMusic6 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider10 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanMusic6 = new NodeBoolean();
		public NodeUserSlider UserSliderWind3 = new NodeUserSlider();
		public NodeBoolean BooleanWind3 = new NodeBoolean();
		public NodeUserSlider UserSliderbirds = new NodeUserSlider();
		public NodeBoolean BooleanBirds1 = new NodeBoolean();
		public NodeUserSlider UserSliderCrickets = new NodeUserSlider();
		public NodeBoolean BooleanCrickets = new NodeBoolean();
		public NodeUserSlider UserSliderStream = new NodeUserSlider();
		public NodeBoolean BooleanStream = new NodeBoolean();
		public NodeUserSlider UserSliderHorses2 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderHorses2 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanHorses2 = new NodeBoolean();
		public NodeOccurrenceSlider OccurrenceSlider11 = new NodeOccurrenceSlider();
		public NodeOccurrenceSlider OccurrenceSlider12 = new NodeOccurrenceSlider();
		public NodeOccurrenceSlider OccurrenceSlider13 = new NodeOccurrenceSlider();
		/// <summary>
		/// Variation63 through Variation75 are all NodeUserSlider instances. From Variation65
		/// onward they are interleaved with other fields instead of being declared together.
		/// </summary>
		public NodeUserSlider Variation63 = new NodeUserSlider();
		public NodeUserSlider Variation64 = new NodeUserSlider();
		public NodeUserSlider Variation65 = new NodeUserSlider();
		public NodeUserSlider UserSlider2 = new NodeUserSlider();
		public NodeUserSlider Variation66 = new NodeUserSlider();
		public NodeUserSlider Variation67 = new NodeUserSlider();
		public NodeUserSlider Variation68 = new NodeUserSlider();
		public NodeUserSlider Variation69 = new NodeUserSlider();
		public NodeUserSlider Variation70 = new NodeUserSlider();
		public NodeUserSlider Variation71 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderThunder1 = new NodeOccurrenceSlider();
		public NodeUserSlider UserSliderThunder1 = new NodeUserSlider();
		public NodeBoolean BooleanThunder1 = new NodeBoolean();
		public NodeUserSlider Variation72 = new NodeUserSlider();
		public NodeBoolean UserOwnsScene4 = new NodeBoolean();
		public NodeUserSlider UserSliderFootsteps4 = new NodeUserSlider();
		public NodeBoolean BooleanFootsteps4 = new NodeBoolean();
		public NodeUserSlider Variation73 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderfootsteps1 = new NodeOccurrenceSlider();
		public NodeUserSlider UserSliderFrogs = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider14 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanFrogs = new NodeBoolean();
		public NodeOccurrenceSlider OccurrenceSliderFrogs = new NodeOccurrenceSlider();
		public NodeUserSlider Variation74 = new NodeUserSlider();
		public NodeUserSlider Variation75 = new NodeUserSlider();
		/// <summary>
		/// This is the only NodeRandomSlider field; every other slider here is a user or occurrence
		/// slider.
		/// </summary>
		public NodeRandomSlider SimpleRandomBetween6 = new NodeRandomSlider();
		public NodeUserSlider SkyColor4 = new NodeUserSlider();
		public NodeBoolean ManualSkyColor4 = new NodeBoolean();
		public NodeBoolean DynamicSkySat4 = new NodeBoolean();
		public NodeUserSlider BgBrightness4 = new NodeUserSlider();
		public NodeBoolean MuteAll4 = new NodeBoolean();
		public NodeUserSlider MasterVolume4 = new NodeUserSlider();

		/// <summary>
		/// The body is empty because every node is already built by the field initializers, which
		/// run before it.
		/// </summary>
		public VoyageOfDiscovery()
		{
		}
	}
}
