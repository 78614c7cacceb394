/*
 * Exposes the current UI preset index and the preset count of the owning solution as outputs.
 * Activate seeds both values from the solution's preset data, and later EventUIPresetLoaded
 * messages from the event bus keep them up to date.
 */
using Carbon.Nodes.Attributes;
using Carbon.Nodes.Base;
using Carbon.Nodes.Interfaces;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Redbus;
using Nodes.UIPresets;
using System;

namespace Carbon.Nodes.Events
{
    [Serializable]
    public class NodePresetIndex : BaseNode
    {
        public NodePresetIndex()
        {
            // Every instance subscribes as soon as it is constructed, before any Solution is
            // assigned; the handler's checks cover that early window.
            RedEventBus.Instance.Subscribe<EventUIPresetLoaded>(HandlePresetLoaded);
        }

        void HandlePresetLoaded(EventUIPresetLoaded e)
        {
            // Events are applied only when this node has a Solution, that solution is running, and
            // the event's Index matches the solution's Index, so preset loads meant for other
            // solutions are ignored.
            if (Solution != null)
                if (SolutionRunning)
                    if (e.Index == Solution.Index)
                    {
                        PIndex = e.CurrentPreset;
                        Count = e.Count;
                    }
        }

        private float pindex;
        [PropOut]
        public float PIndex
        {
            get => pindex;
            set
            {
                // There is no equality guard, so every assignment notifies, even when the index is
                // unchanged.
                pindex = value;
                NotifyPropertyChanged("PIndex");
            }
        }

        private float count;
        [PropOut]
        public float Count
        {
            get => count;
            set
            {
                count = value;
                NotifyPropertyChanged("Count");
            }
        }

        public override void Activate()
        {
            base.Activate();
            if (Solution != null)
            {
                // Seeding here gives valid outputs before any preset-loaded event has arrived.
                PIndex = Solution.Uipresetsbase.CurrentPreset;
                Count = Solution.Uipresetsbase.Data.UIPresets.Count;
            }
            
        }
    }
}
