/*
 * Event carrying an int Index and a float Perc, both set once by the constructor and read-only
 * afterwards.
 */
using System;
using MelnoVex.LibPortable.Redbus.Events;

namespace Events
{
    public class LazyLoadingEvent : EventBase
    {
        public LazyLoadingEvent(int index, float perc)
        {
            Index = index;
            Perc = perc;
        }
        public int Index { get; }
        public float Perc { get; }
    }
}
