/*
 * Redbus event naming a beats theme by position; FragmentThemeViewer publishes it with the tapped
 * grid item's layout position.
 */
using System;
using HueDisco.AppDroidNew;
using HueDisco.AppCorePortable.ModelThemes;
using MelnoVex.LibPortable.Redbus.Events;

namespace HueDisco.AppDroidNew.Events
{
	public class StartBeatsThemeByIndexEvent : EventBase
	{
		public StartBeatsThemeByIndexEvent(int index)
		{
			Index = index;
		}
		public int Index { get; private set; }
	}
}
