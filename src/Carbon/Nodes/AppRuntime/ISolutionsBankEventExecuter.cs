using Carbon.Nodes.AppRuntime.Events;

namespace Carbon.Nodes.AppRuntime
{
    /// <summary>
    /// Carries out the bank's start and stop requests on the platform (on Android through the
    /// player service).
    /// </summary>
    public interface ISolutionsBankEventExecuter
    {
        void ExecStartPlayingSolution(StartPlayingSolution e);
        void ExecStopPlayingSolution(StopPlayingSolution e);
        void ExecStopAllSolution(StopAllSolutions e);
    }
}
