/*
 * Event object carrying one integer index, set at construction and not settable from outside.
 */
using System;
namespace MelnoVex.LibPortable.LightsModel.Events
{
    public class LightItemChangedEvent
    {
        public int Index { get; private set; }

        public LightItemChangedEvent(int index)
        {
            Index = index;
        }
    }
}
