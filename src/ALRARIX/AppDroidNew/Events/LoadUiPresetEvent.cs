/*
 * Carries a solution index and a UI preset index as an EventBase event; the constructor sets both,
 * and neither can change afterward.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace ALRARIX.AppDroidNew.Events
{
    public class LoadUiPresetEvent : EventBase
    {
        public LoadUiPresetEvent(int solutionindex, int uipresetindex)
        {
            Solutionindex = solutionindex;
            Uipresetindex = uipresetindex;
        }

        public int Solutionindex { get; }
        public int Uipresetindex { get; }
    }
}
