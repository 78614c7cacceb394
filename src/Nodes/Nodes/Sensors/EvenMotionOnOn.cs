/*
 * Bus event signalling that the motion sensor with ID started detecting presence.
 */
using MelnoVex.LibPortable.Redbus.Events;
namespace Nodes.Nodes.Sensors
{
	public class EvenMotionOnOn : EventBase
	{
		public string ID { get; }

		public EvenMotionOnOn(string ID)
		{
			this.ID = ID;
		}
	}
}
