/*
 * Redbus event holding a strobe theme's index, which FragmentThemeViewer fills with the tapped
 * grid item's layout position.
 */
using System;
using HueDisco.AppDroidNew;
using HueDisco.AppCorePortable.ModelThemes;
using MelnoVex.LibPortable.Redbus.Events;

namespace HueDisco.AppDroidNew.Events
{
	public class StartStrobeThemeByIndexEvent : EventBase
	{
		public StartStrobeThemeByIndexEvent(int index)
		{
			Index = index;
		}
		public int Index { get; private set; }
	}
}
