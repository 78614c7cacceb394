/*
 * Immutable event carrying a Flow outcome; the enum's numeric values are fixed at 0, 1 and 2.
 */
namespace MelnoVex.LibDroid.ZalsatiaLib.Events
{
	public class ZalsatiaEvent
	{
		public enum Flow
		{
			Failed = 0,
			Succeeded = 1,
			Retry = 2
		};

		private Flow state;
		public Flow State
		{
			get { return this.state; }
		}

		public ZalsatiaEvent(Flow state)
		{
			this.state = state;
		}
	}
}
