/*
 * Holds the single integer index passed to its constructor, readable but not settable from
 * outside.
 */
using System;

namespace MelnoVex.LibPortable.LightsModel.Events
{
	public class UserToggledRoomState
	{
		public int Index { get ; private set; }

		public UserToggledRoomState (int index)
		{
			Index = index;
		}
	}
}
