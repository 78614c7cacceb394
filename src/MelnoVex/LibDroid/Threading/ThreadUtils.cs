/*
 * Logs whether the caller runs on managed thread id 1, labelled as the UI thread, or on any other
 * id, labelled as a background thread.
 */
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.Threading;

namespace MelnoVex.LibDroid.Threading
{
    public class ThreadUtils : IThreadUtils
    {
        public void DebugCurrentThread(string FROM_TAG)
        {
            int tid = GetManagedThreadId();
            string s = (tid == 1) ? s = "1 (UI Thread)" : s = ""+tid+" (background thread)"; 
            Dlog.v(FROM_TAG, "ManagedThreadId: " + s);
        }

        public int GetManagedThreadId()
        {
            return System.Threading.Thread.CurrentThread.ManagedThreadId;
        }
    }
}
