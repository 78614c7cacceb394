/*
 * Event sent by LoadUIPresetFromList after a preset is applied. It carries the solution index, the
 * preset index within its list and that list's size. Index stays -1 when the event is built with
 * no arguments.
 */
using Carbon.Nodes.AppRuntime;
using MelnoVex.LibPortable.Redbus.Events;
using Nodes.UIPresets;
using System;

namespace Nodes.UIPresets
{
    public class EventUIPresetLoaded : EventBase
    {
        public int CurrentPreset;
        public int Count;
        public int Index = -1;
        public EventUIPresetLoaded() { }
        public EventUIPresetLoaded(int index, int currentPreset, int count)
        {
            Index = index;
            CurrentPreset = currentPreset;
            Count = count;

        }
    }
}
