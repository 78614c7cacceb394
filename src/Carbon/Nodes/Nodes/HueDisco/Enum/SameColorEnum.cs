namespace Carbon.Nodes.Nodes.HueDisco.Enum
{
    /// <summary>
    /// How often a mood gives all lights one colour. The mood nodes act on Always, Never,
    /// Sometimes and Frequent. Of the mood screens' choices, the "none" ones mean Never and
    /// AllSamePresetColor means Always; the others give every light its own colour.
    /// </summary>
    public enum SameColorEnum
    {
        Sometimes,
        Always,
        Never,
        Frequent,

        IfSameCameraColor,
        POP1SameColor,
        IfSamePresetColor,
        SameColorAdjacent,
        SameColorAdjacentPalette,
        SameColorOpposite,
        SameColorOppositePalette,

        None = Never,
        SameColorNone = Never,
        AllSamePresetColor = Always
    }
}
