/*
 * Carries one Flow outcome fixed at construction; the upper-case Flow names are aliases sharing
 * the values of Succeeded, FailedError and DontAllow.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace ZalsatiaLib2.Events
{
	public class ZalsatiaEvent2:EventBase
	{
        public enum Flow
        {
            DontAllow,
            FailedError,
            Succeeded,
            Retry,
            OK = Succeeded,
            CONFIG_FAIL = FailedError,
            DONT_ALLOW = DontAllow
        }
        private Flow state; 
		public Flow State
        {
			get{ return state;}
		}

        public ZalsatiaEvent2(Flow state )
		{
			this.state = state;
		}
	}
}
