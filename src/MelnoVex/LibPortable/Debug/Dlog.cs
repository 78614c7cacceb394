using System;
using System.Diagnostics;
namespace MelnoVex.LibPortable.Debug
{
    /// <summary>
    /// Wrap the C#(?) Console.WriteLine
    /// so its easier to mute it out/into
    /// 
    /// Why Dlog? its easy to type and <= Log.e in Android world
    /// </summary>
    public class Dlog
    {
        //feature toggle for different levels
        public static bool Enabled = true;
        /// <summary>
        /// These per-level toggles are static and shared by the whole process.
        /// </summary>
        public static bool EEnabled = true;
        public static bool VEnabled = true;
        public static bool SEnabled = true;
        public static bool DEnabled = true;
        public static bool FLOWEnabled = false;

        /// <summary>
        /// The current log writer
        /// </summary>
        private static Action<string> LogWriter = systemDebugWriter;

        /// <summary>
        /// The silent default writer
        /// </summary>
        /// <param name="s"></param>
        private static void systemDebugWriter(string s)
        {
        }

        /// <summary>
        /// The console.writeLine() version
        /// </summary>
        private static void consoleWriteLineWriter(string msg)
        {
            System.Console.WriteLine(msg);
        }

        /// <summary>
        /// set the logging writer to the
        /// more generic Console.WriteLine
        /// </summary>
        public static void UseConsoleAsOutput()
        {
            LogWriter = consoleWriteLineWriter;
        }

        public static void e(string TAG, object obj)
        {
            if (!Enabled) return;
        }

        public static void v(string TAG, object obj)
        {
        }

        public static void s(object obj)
        {
        }

        public static void d(string TAG, object obj)
        {
        }

        /// <summary>
        /// Caller info attributes fill these at compile time, so callers should leave them out.
        /// </summary>
        public static void Flow(
            [System.Runtime.CompilerServices.CallerMemberName] string memberName = "",
            [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "",
            [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0
            )
        {
        }

        public static void FlowMessage(
            string msg,
            [System.Runtime.CompilerServices.CallerMemberName] string memberName = "",
            [System.Runtime.CompilerServices.CallerFilePath] string sourceFilePath = "",
            [System.Runtime.CompilerServices.CallerLineNumber] int sourceLineNumber = 0

            )
        {
        }
    }
}
