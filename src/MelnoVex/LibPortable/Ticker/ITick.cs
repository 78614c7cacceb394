using System.Threading;

namespace MelnoVex.LibPortable.Ticker
{
    /// <summary>
    /// Something a TickerLoop updates on each tick.
    /// </summary>
    public interface ITick
    {
        void OnAttach(TickerLoop ticker);

        void Start();

        void Update(CancellationToken tokenSource);

        void OnDetach();
    }
}
