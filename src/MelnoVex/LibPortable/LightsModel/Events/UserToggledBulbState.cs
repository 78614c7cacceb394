/*
 * Holds the single integer index passed to its constructor, readable but not settable from
 * outside.
 */
using System;
namespace MelnoVex.LibPortable.LightsModel.Events
{
	public class UserToggledBulbState
	{
		public int Index { get ; private set; }

		public UserToggledBulbState (int index)
		{
			Index = index;
		}
	}
}
