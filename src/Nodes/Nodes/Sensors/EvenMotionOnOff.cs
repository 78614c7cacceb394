/*
 * Bus event signalling that the motion sensor with ID stopped detecting presence.
 */
using MelnoVex.LibPortable.Redbus.Events;
namespace Nodes.Nodes.Sensors
{
	public class EvenMotionOnOff : EventBase
	{
		public string ID { get; }

		public EvenMotionOnOff(string ID)
		{
			this.ID = ID;
		}
	}
}
