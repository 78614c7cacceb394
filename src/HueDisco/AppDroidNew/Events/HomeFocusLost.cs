/*
 * Redbus event with no data; its type alone is the signal.
 */
using HueDisco.AppDroidNew;
using MelnoVex.LibPortable.Redbus.Events;

namespace HueDisco.AppDroidNew.Events
{
	public class HomeFocusLost : EventBase
	{
		public HomeFocusLost()
		{
		}
	}
}
