/*
 * Event pairing an int Index with a Name string, both fixed by the constructor and read-only
 * afterwards.
 */
using System;
using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    public class RestoreNameEvent : EventBase
    {
        public RestoreNameEvent(int index, string name)
        {
            Index = index;
            Name = name;
        }

        public int Index { get; }
        public string Name { get; }
    }
}
