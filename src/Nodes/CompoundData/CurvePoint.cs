/*
 * Holds one editable curve point: a position that can be locked, plus left and right tangents that
 * start out linked.
 */
using MelnoVex.LibPortable.VectorMath;

namespace Nodes.CompoundData
{
	using MelnoVex.LibPortable.VectorMath;

	public class CurvePoint
	{
		public bool PosLocked = false;
		public Vector2 Pos = new Vector2(0, 0);
		public Vector2 TangentLeft = new Vector2(0, 0);
		public Vector2 TangentRight = new Vector2(0, 0);
		public bool TangentsLinked = true;
	}
}
