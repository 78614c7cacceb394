/*
 * Bus event with no payload that asks listeners to play a random solution.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace Nodes.Nodes.RandomPlay
{
	public class PlayRandomSolutionEvent : EventBase
	{
		public PlayRandomSolutionEvent()
		{
		}
	}
}
