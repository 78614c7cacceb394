/*
 * Holds the node instances of the SingleShots graph as public fields: one ticker loop,
 * twenty-eight user sliders and one random slider. Each field has its own initializer, so every
 * node is built when a SingleShots object is created. C# runs field initializers before the
 * NodeGraphBase constructor, so these nodes already exist while that base constructor runs. No
 * node is linked to another here, and no field reads another field.
 */
using Carbon.Nodes.AppRuntime;

namespace LorsaLia.Carbon
{
	public partial class SingleShots : NodeGraphBase
	{
		/// <summary>
		/// The only ticker loop among these fields. The field is public and not readonly, so
		/// outside code can replace it. Code that kept a reference to the earlier instance still
		/// points at that old node.
		/// </summary>
		public global::Carbon.Nodes.Time.NodeTickerLoop TimeLoop37 = new global::Carbon.Nodes.Time.NodeTickerLoop();
		/// <summary>
		/// The user sliders are numbered 1 through 28 with no gaps. They are separate fields rather
		/// than an array, so adding a slider means adding another field, and nothing here loops
		/// over them.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider1 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider2 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider3 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider4 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider5 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider6 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider7 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider8 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider9 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider10 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider11 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider12 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider13 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider14 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider15 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider16 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider17 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider18 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider19 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// This is the last user slider; twenty-eight slider fields appear here in all.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider20 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider21 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider22 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider23 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider24 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider25 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider26 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider27 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		public global::Carbon.Nodes.AppControls.NodeUserSlider UserSlider28 = new global::Carbon.Nodes.AppControls.NodeUserSlider();
		/// <summary>
		/// The only NodeRandomSlider here. Like the other nodes, it is never null after
		/// construction unless a caller assigns null to the field.
		/// </summary>
		public global::Carbon.Nodes.AppControls.NodeRandomSlider SimpleRandomBetween1 = new global::Carbon.Nodes.AppControls.NodeRandomSlider();
	}
}
