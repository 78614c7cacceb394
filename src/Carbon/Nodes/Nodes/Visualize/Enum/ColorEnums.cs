namespace Carbon.Nodes.Nodes.Visualize.Enum
{
    /// <summary>
    /// Line colours a plot node can be drawn in; nothing in the program draws plots, so no colour
    /// is named yet and the default (0) is used.
    /// </summary>
    public enum ColorEnums
    {
    }
}
