/*
 * Declares the node objects held by a NodeGraphBase-derived graph as public fields: one ticker
 * loop, user sliders, booleans, occurrence sliders and one random slider. Each field's initializer
 * creates its own new node, so no two fields share an instance. The constructor body is empty, so
 * all of these nodes are created by construction and nothing here sets them up further or requires
 * a call order.
 */
using Android.Graphics;
using Android.OS;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;

namespace LorsaLia.Carbon
{
	public partial class RagingRiver : NodeGraphBase
	{
		/// <summary>
		/// This is the only NodeTickerLoop field in the graph. The other fields are slider,
		/// occurrence-slider, random-slider or boolean nodes.
		/// </summary>
		public NodeTickerLoop TimeLoop35 = new NodeTickerLoop();
		public NodeUserSlider UserSliderBackground = new NodeUserSlider();
		public NodeBoolean BooleanBackground = new NodeBoolean();
		public NodeUserSlider UserSlider29 = new NodeUserSlider();
		public NodeUserSlider UserSliderStream = new NodeUserSlider();
		public NodeBoolean RIVER = new NodeBoolean();
		public NodeUserSlider Variation20 = new NodeUserSlider();
		public NodeUserSlider UserSliderSplashes = new NodeUserSlider();
		/// <summary>
		/// This is the first of four NodeOccurrenceSlider fields. The others are OccurrenceSlider1,
		/// OccurrenceSliderFrogs and OccurrenceSliderSplashes1.
		/// </summary>
		public NodeOccurrenceSlider OccurrenceSliderSplashes = new NodeOccurrenceSlider();
		public NodeBoolean SPLASHES = new NodeBoolean();
		public NodeUserSlider UserSlider30 = new NodeUserSlider();
		public NodeUserSlider UserSliderWind1 = new NodeUserSlider();
		public NodeBoolean BooleanWind1 = new NodeBoolean();
		public NodeUserSlider Variation21 = new NodeUserSlider();
		public NodeUserSlider UserSliderCrickets = new NodeUserSlider();
		public NodeBoolean BooleanCrickets = new NodeBoolean();
		public NodeUserSlider Variation22 = new NodeUserSlider();
		public NodeUserSlider Variation23 = new NodeUserSlider();
		public NodeUserSlider UserSliderBirds1 = new NodeUserSlider();
		public NodeBoolean BooleanBirds1 = new NodeBoolean();
		public NodeUserSlider Variation24 = new NodeUserSlider();
		public NodeUserSlider UserSliderStream1 = new NodeUserSlider();
		public NodeBoolean STREAM = new NodeBoolean();
		public NodeUserSlider Variation25 = new NodeUserSlider();
		public NodeUserSlider UserSliderFrogs = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider1 = new NodeOccurrenceSlider();
		public NodeBoolean BooleanFrogs = new NodeBoolean();
		public NodeOccurrenceSlider OccurrenceSliderFrogs = new NodeOccurrenceSlider();
		public NodeUserSlider Variation26 = new NodeUserSlider();
		public NodeUserSlider Variation27 = new NodeUserSlider();
		public NodeBoolean MuteAll1 = new NodeBoolean();
		public NodeUserSlider MasterVolume1 = new NodeUserSlider();
		public NodeUserSlider UserSliderStream2 = new NodeUserSlider();
		public NodeBoolean MUSIC1 = new NodeBoolean();
		public NodeUserSlider Variation28 = new NodeUserSlider();
		public NodeUserSlider UserSliderSplashes1 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSliderSplashes1 = new NodeOccurrenceSlider();
		public NodeBoolean MUSICRAPID = new NodeBoolean();
		public NodeUserSlider UserSlider31 = new NodeUserSlider();
		public NodeUserSlider UserSliderFire1 = new NodeUserSlider();
		public NodeBoolean CAMPFIRE1 = new NodeBoolean();
		public NodeUserSlider Variation29 = new NodeUserSlider();
		public NodeUserSlider UserSlider32 = new NodeUserSlider();
		/// <summary>
		/// This is the only NodeRandomSlider field. It is created the same way as its neighbours,
		/// so it is never null after construction unless code reassigns the public field.
		/// </summary>
		public NodeRandomSlider SimpleRandomBetween2 = new NodeRandomSlider();
		public NodeUserSlider SkyColor1 = new NodeUserSlider();
		public NodeBoolean ManualSkyColor1 = new NodeBoolean();
		public NodeBoolean DynamicSkySat1 = new NodeBoolean();
		public NodeUserSlider BgBrightness1 = new NodeUserSlider();
		public NodeUserSlider UserSliderBirds2 = new NodeUserSlider();
		public NodeBoolean RAPIDS = new NodeBoolean();
		public NodeUserSlider Variation30 = new NodeUserSlider();

		/// <summary>
		/// C# runs the field initializers above before the NodeGraphBase constructor and before
		/// this body. Code in either place can therefore already read every node field.
		/// </summary>
		public RagingRiver()
		{
		}

	}
}
