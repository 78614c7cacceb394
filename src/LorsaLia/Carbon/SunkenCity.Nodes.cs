/*
 * Declares the node instances of this node graph as public fields, each created by its initializer
 * when the graph object is built. There is one ticker loop, then blank-line-separated groups that
 * mix user sliders, occurrence sliders and boolean nodes. The fields are public and not readonly,
 * so any code holding the graph can read or replace a node.
 */
using Carbon.Nodes.AppControls;
using Carbon.Nodes.AppRuntime;
using Carbon.Nodes.Time;

namespace LorsaLia.Carbon
{
public partial class SunkenCity : NodeGraphBase
	{
		/// <summary>
		/// The only time-based node among the fields; like all the others it is created per graph
		/// instance, so two graphs never share a ticker.
		/// </summary>
		public NodeTickerLoop TimeLoop33 = new NodeTickerLoop();
		
public NodeUserSlider UserSliderBackground1 = new NodeUserSlider();
public NodeBoolean BACKGROUND3 = new NodeBoolean();
public NodeUserSlider UserSlider35 = new NodeUserSlider();

public NodeUserSlider UserSliderBackgroundRumble = new NodeUserSlider();
public NodeBoolean RUMBLE = new NodeBoolean();
public NodeUserSlider UserSlider36 = new NodeUserSlider();

public NodeBoolean MuteAll3 = new NodeBoolean();
public NodeUserSlider MasterVolume3 = new NodeUserSlider();
public NodeUserSlider UserSlider37 = new NodeUserSlider();

public NodeBoolean DRONE2 = new NodeBoolean();
public NodeUserSlider Variation49 = new NodeUserSlider();
public NodeOccurrenceSlider OccurrenceSliderOminousSounds = new NodeOccurrenceSlider();

public NodeUserSlider UserSliderOminousSounds = new NodeUserSlider();
public NodeBoolean UNDERWATERCREATURES = new NodeBoolean();
public NodeUserSlider UserSlider38 = new NodeUserSlider();

public NodeUserSlider UserSliderLaughs = new NodeUserSlider();
public NodeOccurrenceSlider OccurrenceSliderLaughs = new NodeOccurrenceSlider();
public NodeBoolean WHALES = new NodeBoolean();
public NodeUserSlider Variation50 = new NodeUserSlider();

public NodeUserSlider UserSliderLaughs1 = new NodeUserSlider();
public NodeOccurrenceSlider OccurrenceSliderLaughs1 = new NodeOccurrenceSlider();
public NodeBoolean DOLPHINS = new NodeBoolean();
public NodeUserSlider Variation51 = new NodeUserSlider();

public NodeUserSlider UserSliderWaves = new NodeUserSlider();
public NodeBoolean WATER = new NodeBoolean();
public NodeUserSlider Variation52 = new NodeUserSlider();

public NodeUserSlider UserSliderMusic1 = new NodeUserSlider();
public NodeOccurrenceSlider OccurrenceSlider2 = new NodeOccurrenceSlider();
public NodeBoolean MUSIC5 = new NodeBoolean();
public NodeUserSlider UserSlider39 = new NodeUserSlider();

public NodeOccurrenceSlider OccurrenceSlider3 = new NodeOccurrenceSlider();
public NodeUserSlider UserSliderBubbles = new NodeUserSlider();
public NodeBoolean BUBBLES = new NodeBoolean();
public NodeUserSlider Variation53 = new NodeUserSlider();

public NodeUserSlider UserSliderBackgroundRumble1 = new NodeUserSlider();
public NodeBoolean DIVER = new NodeBoolean();
public NodeUserSlider UserSlider40 = new NodeUserSlider();

/// <summary>
/// The last group differs from the others: it holds two NodeBoolean fields and the file's only
/// NodeRandomSlider.
/// </summary>
public NodeRandomSlider SimpleRandomBetween4 = new NodeRandomSlider();
public NodeUserSlider SkyColor3 = new NodeUserSlider();
public NodeBoolean ManualSkyColor3 = new NodeBoolean();
public NodeBoolean DynamicSkySat3 = new NodeBoolean();
public NodeUserSlider BgBrightness3 = new NodeUserSlider();


		/// <summary>
		/// Field initializers run before this empty body, so every node field is non-null once
		/// construction returns, unless later reassigned.
		/// </summary>
		public SunkenCity()
		{
		}

	}
}
