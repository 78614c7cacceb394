namespace Carbon.Nodes.Nodes.HueDisco.Enum
{
    /// <summary>
    /// How fast a mood fades to its next colours. The mood nodes scale Slow, Medium and Fast with
    /// the cycle time and make Snap instant; every other choice fades like Slow. The gradient
    /// screen's Sudden, Smooth and Flash are Snap, Slow and Fast.
    /// </summary>
    public enum TransitionTypeEnum
    {
        Normal,
        Slow,
        Medium,
        Fast,
        Snap,

        One,
        TransitionTypeAll,
        TransitionTypeEven,
        TransitionTypeRandomNeighbours,
        TransitionTypeRandomAll,

        Sudden = Snap,
        Smooth = Slow,
        Flash = Fast
    }
}
