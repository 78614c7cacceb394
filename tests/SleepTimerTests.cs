using System.Linq;
using System.Threading.Tasks;
using MelnoVex.LibPortable.SleepTimer;
using Xunit;

public class SleepTimerTests
{
    [Fact]
    public async Task CountdownUpdatesThenFinishesAndStopsItsTimer()
    {
        var executer = new RecordingSleepTimerExecuter();
        var receiver = new SleepTimerReceiver("SleepTest") { Executor = executer };
        var logic = new SleepTimerLogic();

        Task run = logic.Start(900, "SleepTest");
        for (int i = 0; i < 40 && !executer.Has("stop SleepTest"); i++)
        {
            await Task.Delay(100);
        }
        logic.Cancel();
        await run;
        receiver.Dispose();

        string[] calls;
        lock (executer.Calls) calls = executer.Calls.ToArray();
        Assert.Equal("update 00:00", calls[0]);
        Assert.Equal(new[] { "finished SleepTest", "stop SleepTest" }, calls.Skip(1).Take(2));
        Assert.False(logic.IsActive());
    }
}
