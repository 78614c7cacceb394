/*
 * Declares the node objects of the SecretiveSewer graph as public fields, each built by its field
 * initializer when the graph object is constructed. Because the class is partial, other parts of
 * it can configure and link these instances by field name. The fields fall into repeated groups: a
 * NodeBoolean toggle next to one or more NodeUserSlider fields, some of them with a
 * NodeOccurrenceSlider. A closing block holds sky, brightness, mute and master-volume controls,
 * and one NodeRandomSlider stands apart from the groups.
 */
using Nodes;
using Carbon.Nodes.Base;
using Carbon.Nodes;
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Audio;
using Carbon.Nodes.Interfaces;
using Carbon.Nodes.Time;
using Carbon.Nodes.Utils;
using Nodes.Nodes.Audio;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace LorsaLia.Carbon
{
	public partial class SecretiveSewer : NodeGraphBase
	{
		/// <summary>
		/// Ticker loop node; the numeric suffixes on this and the following names are used as they
		/// stand and are not a count of fields in this class.
		/// </summary>
		public NodeTickerLoop TimeLoop12 = new NodeTickerLoop();
		public NodeUserSlider UserSlider6 = new NodeUserSlider();
		public NodeBoolean DRIPPING1 = new NodeBoolean();
		public NodeUserSlider UserSlider7 = new NodeUserSlider();
		public NodeBoolean MUSIC9 = new NodeBoolean();
		public NodeUserSlider Variation153 = new NodeUserSlider();
		public NodeUserSlider Variation154 = new NodeUserSlider();
		public NodeUserSlider Variation155 = new NodeUserSlider();
		public NodeUserSlider UserSlider8 = new NodeUserSlider();
		/// <summary>
		/// Occurrence sliders are a separate node type from the user sliders around them and appear
		/// in only some of the groups.
		/// </summary>
		public NodeOccurrenceSlider OccurrenceSlider24 = new NodeOccurrenceSlider();
		public NodeBoolean MANHOLE = new NodeBoolean();
		public NodeUserSlider Variation156 = new NodeUserSlider();
		public NodeUserSlider UserSlider9 = new NodeUserSlider();
		public NodeBoolean FOOTSTEPS8 = new NodeBoolean();
		public NodeUserSlider Variation157 = new NodeUserSlider();
		public NodeUserSlider Variation158 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider25 = new NodeOccurrenceSlider();
		public NodeUserSlider UserSlider10 = new NodeUserSlider();
		public NodeBoolean WEIRDNOISES1 = new NodeBoolean();
		public NodeUserSlider Variation159 = new NodeUserSlider();
		/// <summary>
		/// Boolean that is not tied to a named sound group; its name suggests ownership of the
		/// scene rather than an audio toggle.
		/// </summary>
		public NodeBoolean UserOwnsScene11 = new NodeBoolean();
		public NodeUserSlider UserSlider11 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider26 = new NodeOccurrenceSlider();
		public NodeBoolean VERMIN3 = new NodeBoolean();
		public NodeUserSlider Variation160 = new NodeUserSlider();
		public NodeUserSlider UserSlider12 = new NodeUserSlider();
		public NodeBoolean WHISPERS1 = new NodeBoolean();
		public NodeUserSlider Variation161 = new NodeUserSlider();
		public NodeUserSlider UserSlider13 = new NodeUserSlider();
		public NodeBoolean MONSTERS5 = new NodeBoolean();
		public NodeOccurrenceSlider OccurrenceSlider27 = new NodeOccurrenceSlider();
		public NodeUserSlider Variation162 = new NodeUserSlider();
		public NodeUserSlider Variation163 = new NodeUserSlider();
		public NodeUserSlider UserSlider14 = new NodeUserSlider();
		public NodeOccurrenceSlider OccurrenceSlider28 = new NodeOccurrenceSlider();
		public NodeBoolean PIPES = new NodeBoolean();
		public NodeUserSlider Variation164 = new NodeUserSlider();
		public NodeUserSlider UserSlider15 = new NodeUserSlider();
		public NodeBoolean WIND9 = new NodeBoolean();
		public NodeUserSlider Variation165 = new NodeUserSlider();
		public NodeUserSlider UserSlider16 = new NodeUserSlider();
		public NodeBoolean TRAFFIC = new NodeBoolean();
		public NodeUserSlider Variation166 = new NodeUserSlider();
		/// <summary>
		/// The only NodeRandomSlider in this class, which sets it apart from the fixed user-set
		/// sliders.
		/// </summary>
		public NodeRandomSlider SimpleRandomBetween14 = new NodeRandomSlider();
		/// <summary>
		/// Sky and background controls: a colour slider, two booleans for manual colour and dynamic
		/// saturation, and a brightness slider.
		/// </summary>
		public NodeUserSlider SkyColor11 = new NodeUserSlider();
		public NodeBoolean ManualSkyColor11 = new NodeBoolean();
		public NodeBoolean DynamicSkySat11 = new NodeBoolean();
		public NodeUserSlider BgBrightness11 = new NodeUserSlider();
		/// <summary>
		/// Global mute toggle and master volume slider end the field list.
		/// </summary>
		public NodeBoolean MuteAll11 = new NodeBoolean();
		public NodeUserSlider MasterVolume11 = new NodeUserSlider();
	}
}
