/*
 * Empty data class with only a default constructor and no state.
 */
using MelnoVex.LibPortable.VectorMath;

namespace Nodes.CompoundData
{
	using MelnoVex.LibPortable.VectorMath;

	public class LoopBlockData
	{
		public LoopBlockData()
		{
		}
	}
}
