/*
 * Redbus event that FragmentThemeViewer publishes with the tapped mood tile's layout position as
 * Index.
 */
using System;
using HueDisco.AppCorePortable.ModelThemes;
using MelnoVex.LibPortable.Redbus.Events;

namespace HueDisco.AppDroidNew.Events
{
	public class StartMoodThemeByIndexEvent : EventBase
	{
		public StartMoodThemeByIndexEvent(int moodIndex)
		{
			Index = moodIndex;
		}
		public int Index {get; private set;}
	}
}
