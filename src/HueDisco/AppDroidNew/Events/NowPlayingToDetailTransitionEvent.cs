/*
 * Redbus event carrying a preset ID, which the constructor stores in a public field.
 */
using System;
using HueDisco.AppDroidNew;
using MelnoVex.LibPortable.Redbus.Events;

namespace HueDisco.AppDroidNew.Events
{
	public class NowPlayingToDetailTransitionEvent : EventBase
	{
		public Int32 PresetID;

		public NowPlayingToDetailTransitionEvent(Int32 presetID)
		{
			PresetID = presetID;
		}
	}
}
