/*
 * Bus event carrying a motion sensor's new presence State together with its ID.
 */
using MelnoVex.LibPortable.Redbus.Events;
namespace Nodes.Nodes.Sensors
{
	public class EventMotionPresenceChanged : EventBase
	{
		public bool State { get; }
		public string ID { get; }

		public EventMotionPresenceChanged(bool state, string ID)
		{
			State = state;
			this.ID = ID;
		}
	}
}
