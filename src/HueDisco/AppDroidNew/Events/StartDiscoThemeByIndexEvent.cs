/*
 * Redbus event naming a disco theme by list position; the theme viewer sends the tapped grid
 * item's layout position.
 */
using System;
using HueDisco.AppCorePortable.ModelThemes;
using MelnoVex.LibPortable.Redbus.Events;

namespace HueDisco.AppDroidNew.Events
{
	public class StartDiscoThemeByIndexEvent : EventBase
	{
		public StartDiscoThemeByIndexEvent(int discoIndex)
		{
			Index = discoIndex;
		}
		public int Index { get; private set; }
	}
}
