/*
 * Carries a request to delete a UI preset, named by scene index and by its index within that
 * scene's preset list.
 */
using MelnoVex.LibPortable.Redbus.Events;

namespace ALRARIX.AppDroidNew.Events
{
    public class DeleteUiPresetEvent : EventBase
    {
        public DeleteUiPresetEvent(int solutionindex, int uipresetindex)
        {
            Solutionindex = solutionindex;
            Uipresetindex = uipresetindex;
        }

        public int Solutionindex { get; }
        public int Uipresetindex { get; }
    }
}
