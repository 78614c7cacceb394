using System.Threading.Tasks;

namespace LibPortable_v2.LightCommands
{
    /// <summary>
    /// A lights model that can save the lights' states and restore them later, with a fade of
    /// timeSpan seconds.
    /// </summary>
    public interface ILightState
    {
        Task SaveAllLightStates();

        void RestoreAllLightStates(double timeSpan = 3);

        void RestoreSelectedLightStates(double timeSpan = 3);

        void SetSelectedLightsOnOff(bool state);
    }
}
