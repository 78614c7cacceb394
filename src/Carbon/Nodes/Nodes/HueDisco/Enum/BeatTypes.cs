namespace Carbon.Nodes.Nodes.HueDisco.Enum
{
    /// <summary>
    /// What NodeBeats flashes on each beat. The second group holds the names the beats screen
    /// uses for the same modes: White (white flash), Color (rainbow), AlternateColor (a picked new
    /// colour), Custom, Intensify (black light), and COLORFADE, which starts a beat theme.
    /// </summary>
    public enum BeatTypes
    {
        RandomPalette,
        BlackOut,
        Rainbow,
        NewColor,
        CustomColor,
        Theme,
        BlackLight,
        DiscoTheme,

        White = BlackOut,
        Color = Rainbow,
        AlternateColor = NewColor,
        Custom = CustomColor,
        Intensify = BlackLight,
        COLORFADE = Theme
    }
}
