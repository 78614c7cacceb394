/*
 * Empty EventBase subclass; an instance carries nothing beyond its type.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus.Events;
namespace MelnoVex.LibPortable.LightsModel.Events
{
	public class AllSelectedLightsBackToOnEvent : EventBase
	{
		public AllSelectedLightsBackToOnEvent ()
		{
		}
	}
}
