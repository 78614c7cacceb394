/*
 * Plain settings holder for one effect block: an active flag, paired minimum and maximum values
 * for occurrence, pan and pitch, an occurrence position, a volume, an overlap switch, a name, an
 * icon and a list of FxPoolItem entries.
 */
namespace Nodes.CompoundData
{
	using System.Collections.Generic;
	using Carbon.Nodes.Nodes.Effects.Data;

	public class FxBlockData
	{

		public bool Active{ get; set;}
		public float OccMinMin { get; set;}
		public float OccMinMax { get; set;}
		public float OccMaxMin { get; set;}
		public float OccMaxMax { get; set;}
		public float OccPos { get; set;}
		public float Volume { get; set;}
		public float PanMax { get; set;}
		public float PanMin { get; set;}
		public float PitchMin { get; set;}
		public float PitchMax { get; set;}
		public bool OverlapAllowed { get; set;}
		public string Name { get; set;}
		public string Icon { get; set;}

		/// <summary>
		/// Starts out null, because nothing here creates the list.
		/// </summary>
		public List<FxPoolItem> FxList {get;set;}
	}
}
