/*
 * Empty class with no data; only its type distinguishes an instance.
 */
using MelnoVex.LibPortable.Debug;
namespace MelnoVex.LibPortable.LightsModel.Events
{
	public class AllSelectedLightsToOffEvent
	{
		public AllSelectedLightsToOffEvent ()
		{
		}
	}
}
