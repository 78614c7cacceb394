namespace CoreSharedLibrary.Environment
{
    /// <summary>
    /// Where the app keeps its files on this platform.
    /// </summary>
    public static class AppEnvironment
    {
        /// <summary>
        /// Folder of the audio clips, put in front of each clip's file name, so it ends with a
        /// separator. Empty means the current directory.
        /// </summary>
        public static string AudioPath { get; set; } = "";
    }
}
